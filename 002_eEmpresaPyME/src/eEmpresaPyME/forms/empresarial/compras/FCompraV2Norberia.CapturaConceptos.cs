/*
 * Finishes the purchase form's setup once the background loader completes, then drives the capture
 * of purchase lines. The completion handler fills the lookups and combos from lists loaded earlier
 * and applies permission locks. For a new purchase it applies the saved default configuration or
 * data from a loaded CFDI. For an edit or a view it copies the stored purchase, its items, taxes,
 * totals, attachments and carrier into the controls. The capture handlers chain Enter presses from
 * the provider code through description, quantity and price to the add button, which builds an
 * ItemCompraXpo with its tax lines and appends it to the grid list. The _asignado flag mutes
 * change handlers during programmatic sets, and a selected provider must exist before any item can
 * be captured.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DRATELIN.Process;
using LandaNia.Utils;
using LandaNia.Cfdi.v33;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Xpo.Logger;
using DevExpress.XtraGrid.Views.Card.Helpers;
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClient.entities.dao.empresarial.facturacion;
using pymeClient.entities.dao.essentials;
using pymeClient.Bc;
using pymeClient.entities.orm.empresarial;
using pymeClient.entities.orm.ef.Cfd33;
using static Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares.Enums;
using Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras;
using Torrivia.eEmpresaPyMEKernel.entities.dao.essentials;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.dao.empresarial.Bodega;

namespace eEmpresaPyME.forms.empresarial.compras
{
    public partial class FCompraV2Norberia : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs on the UI thread after the loader, so the lists it binds (_listaSucursales,
        /// _listaProveedores, _listaItems, the SAT catalogs and series) must already be filled by
        /// the worker.
        /// </summary>
        private void workerInicial_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //le reestablezco la habilitacion (tanto si se cancela o no)
            this.Habilitar(true);

            // A cancelled or failed load leaves the form enabled but with empty lookups; nothing
            // below runs.
            if (e.Cancelled || e.Error != null)
                return;

            // Index 0 is a placeholder entry, so real branches start at index 1 and SelectedIndex
            // 0 means no branch chosen.
            searchSucursal.Properties.Items.Add("Selecciona sucursal");
            searchSucursal.Properties.Items.AddRange(this._listaSucursales);
            searchSucursal.SelectedIndex = 0;

            this.searchProveedor.Properties.DataSource = this._listaProveedores;
            this.ribeComboProducto.DataSource = this._listaItems;
            this.searchItems.Properties.DataSource = this._listaItems;

            this.dateEditFechaCompra.DateTime = DateTime.Now;

            this.comboFormaDePago.Properties.Items.Clear();
            // The cash entry is added by hand ahead of the SAT catalog, so SelectedIndex 1 further
            // down picks the first catalog entry, not cash.
            this.comboFormaDePago.Properties.Items.Add("00 Efectivo en caja");
            foreach (var itemSat in _listaFormaPagoSat)
                this.comboFormaDePago.Properties.Items.Add(itemSat.ToString());

            this.comboMetodoDePago.Properties.Items.Clear();
            foreach (var itemSat in _listaMetodoPagoSat)
                this.comboMetodoDePago.Properties.Items.Add(itemSat.ToString());

            this.comboMetodoDePago.SelectedIndex = 0;
            this.comboFormaDePago.SelectedIndex = 1;

            this.comboSerie.Properties.Items.Clear();
            this.comboSerie.Properties.Items.AddRange(_seriesFoliosCompra);
            // Calls the series change handler by hand so that whatever depends on the series
            // matches the list that was just loaded.
            this.comboSerie_EditValueChanged(comboSerie, null);

            // Si no tiene el permiso cambiar de fechas
            if (!this._usuarioLogeado.TienePermiso("REPORTES-04-14-05"))
                this.dateEditFechaCompra.Properties.ReadOnly = true;

            // Si no tiene el permiso asignar sucursal
            if (!this._usuarioLogeado.TienePermiso("REPORTES-04-14-06"))
                this.searchSucursal.Properties.ReadOnly = true;

            // Si no tiene el permiso asignar proveedor
            if (!this._usuarioLogeado.TienePermiso("REPORTES-04-14-07"))
                this.searchProveedor.Properties.ReadOnly = true;

            // Without this permission the series can't be changed; the folio still follows the
            // handler's result.
            if (!this._usuarioLogeado.TienePermiso("REPORTES-04-14-11"))
                this.comboSerie.Properties.ReadOnly = true;

            // Without this permission the unit price comes only from the configuration or the item
            // and can't be typed.
            if (!this._usuarioLogeado.TienePermiso("REPORTES-04-14-12"))
                this.spinPUnitarioItemProv.Properties.ReadOnly = true;

            if (_accion == Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares.Enums.TypeCompraAccion.NUEVA)
            {
                // Defaults apply only to new purchases. Setting searchProveedor here runs the
                // provider change handler, because _asignado is not set, so carriers and the
                // product area follow the default provider.
                if (this._configuracionModCompra != null)
                {
                    
                    this.searchProveedor.EditValue = this._configuracionModCompra.IdProveedorDefault;
                    this.searchSucursal.SelectedItem = this._listaSucursales.FirstOrDefault(x => x.IdSucursal == this._configuracionModCompra.IdSucursalDefault);
                    this.checkEditActualizarExistencia.Checked = this._configuracionModCompra.ActualizarExistencias;
                    this.comboSerie.EditValue = this._configuracionModCompra.SerieDefault;
                    this.txtCodigoProv.Focus();
                }

                // A CFDI passed in before the load fills the form from the invoice after the
                // defaults, so invoice data wins where both set a field.
                if (this._cfdiCargado != null)
                    this.CargaInfoFromCFD();
            }

            //si es edicion o consulta cargo los datos
            if (_accion == Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares.Enums.TypeCompraAccion.EDICION || _accion == Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares.Enums.TypeCompraAccion.CONSULTA)
            {
                // Set for the whole edit or view load so the change handlers that check it ignore
                // the programmatic sets below. It is cleared again at the end of this block.
                this._asignado = true;

                // Reopens the date for users with the date-change menu right or for the admin,
                // even if the permission check above made it read-only.
                if (this._usuarioLogeado.Perfil.Menus.CambiarFechas == true || EmpresaSingleton.IsAdmin)
                {
                    this.dateEditFechaCompra.Properties.ReadOnly = false;
                }

                this.btnLimpiar.Enabled = false;
                this.dateEditFechaCompra.DateTime = this._compraSeleccionada.Fecha;
                
                if (this._compraSeleccionada.Proveedor != null)
                {
                    // The provider is stored directly because the change handler is muted while
                    // _asignado is true.
                    this._proveedorSeleccionado = this._compraSeleccionada.Proveedor;
                    this.searchProveedor.EditValue = this._compraSeleccionada.Proveedor.IdPersona;
                    // Once stock has been registered for this purchase, the provider can no longer
                    // be changed.
                    this.searchProveedor.Enabled = !_compraSeleccionada.RegistroAlmacen;
                }

                if (this._compraSeleccionada.SucursalDistribucion != null)
                {
                    if (this._compraSeleccionada.SucursalDistribucion == null)
                        this.searchSucursal.SelectedIndex = 0;
                    else
                        this.searchSucursal.SelectedItem = this._compraSeleccionada.SucursalDistribucion;
                    // As with the provider, the branch is locked after the purchase has been
                    // registered to stock.
                    this.searchSucursal.Enabled = !_compraSeleccionada.RegistroAlmacen;
                }

                this.checkEditActualizarExistencia.Checked = this._compraSeleccionada.RegistroAlmacen;
                this.checkEditActualizarExistencia.Enabled = !_compraSeleccionada.RegistroAlmacen;

                // Each stored item is copied into a new ItemCompraXpo in the non-persistent
                // session, keeping IdItemCompra. Grid edits change these copies, while reference
                // fields such as ConfiguracionCompra and the item still point to the same objects.
                foreach (var item in this._compraSeleccionada.Items)
                {
                    ItemCompraXpo itemNoPersistente = new ItemCompraXpo(this._sesionNoPersistente)
                    {
                        ConfiguracionCompra = item.ConfiguracionCompra,
                        Descripcion = item.Descripcion,
                        IsEliminado = item.IsEliminado,
                        Cantidad = item.Cantidad,
                        ValorUnitario = item.ValorUnitario,
                        FromCfdi = item.FromCfdi,
                        Importe = item.Importe,
                        NoIdentificacion = item.NoIdentificacion,
                        Unidad = item.Unidad,
                        ItemSeleccionado = item.Item,
                        IdItemCompra = item.IdItemCompra,
                        CargoAlmacen = item.CargoAlmacen,
                        Tara = item.Tara,
                        CantidadMerma = item.CantidadMerma,
                        TasaMerma = item.TasaMerma,
                    };

                    // Taxes are copied one by one into the copy's own collection; an item with
                    // null Impuestos gets none.
                    if (item.Impuestos != null)
                    {
                        foreach (var item_imp in item.Impuestos)
                        {
                            itemNoPersistente.Impuestos.Add(new ItemCompraImpuestoXpo(this._sesionNoPersistente)
                                {
                                    Importe = item_imp.Importe,
                                    IdItemCompraImpuesto = item_imp.IdItemCompraImpuesto,
                                    Impuesto = item_imp.Impuesto,
                                    Tasa = item_imp.Tasa,
                                    TasaOCuota = item_imp.TasaOCuota,
                                    TipoFactor = item_imp.TipoFactor,
                                    TypeItemCompraImpuesto = item_imp.TypeItemCompraImpuesto
                                });
                        }
                    }

                    // The grid is bound to this list, so later adds and removals on the list show
                    // up after RefreshData.
                    _listaItemCompraNoPersistente.Add(itemNoPersistente);
                }

                this.gridControlItems.DataSource = this._listaItemCompraNoPersistente;
                this.gridViewItems.RefreshData();

                this.spinSubtotal.Value = this._compraSeleccionada.Subtotal;
                this.spinDescuento.Value = this._compraSeleccionada.TotalDescuento;
                this.spinIva.Value = this._compraSeleccionada.TotalIva;
                this.spinIeps.Value = this._compraSeleccionada.TotalIeps;
                this.spinTotal.Value = this._compraSeleccionada.Total;
                this.comboFormaDePago.Text = this._compraSeleccionada.FormaDePago;
                this.comboMetodoDePago.Text = this._compraSeleccionada.MetodoDePago;

                // For a PPD method the paid amount can be edited from 0 up to the total. For any
                // other method it is read-only and equal to the total.
                if (this.comboMetodoDePago.Text.Contains("PPD"))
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

                this.txtNumeroCuentaDeposito.Text = this._compraSeleccionada.NumeroCuentaDeposito;

                // The stored paid amount then replaces the value set above; the read-only state
                // and the maximum stay.
                this.spinTotalPagado.Value = _compraSeleccionada.TotalPagado;

                // The referenced CFDI is loaded from the database and wrapped for display. Loading
                // or searching another file is disabled, and only viewing stays enabled.
                if (this._compraSeleccionada.CfdRefId.HasValue)
                {
                    CFD cfdComp = new pymeClient.Bc.Facturacion.CfdBc().ToSelect(x => x.IdCfdi == this._compraSeleccionada.CfdRefId.Value, null, false);
                    if (cfdComp != null)
                    {
                        this._cfdiCargado = new DRATELIN.Process.CFDIProcess(cfdComp);
                        this.txtPathCfdi.Text = "Database";
                        this.btnCargarCfdi.Enabled = false;
                        this.btnBuscarCfdi.Enabled = false;
                        this.btnMostrarCfdi.Enabled = true;
                    }
                }

                if (this._compraSeleccionada.OtroComprobante != null)
                {
                    this.btnDescargarOtroComprobante.Enabled = true;
                    this.txtPathOtro.Text = this._compraSeleccionada.OtroComprobante.Path;
                    // The other voucher's bytes are kept in memory so the download button can
                    // write them without going back to the stored purchase.
                    this._otroComprobanteBytes = this._compraSeleccionada.OtroComprobante.ContentBytes;
                }

                // Product capture needs a provider, because the lookups below use
                // _proveedorSeleccionado.IdPersona.
                this.layoutProductos.Enabled = this._proveedorSeleccionado != null;

                // If any line came from a CFDI, adding products, the options column, every grid
                // column and the payment and total fields are locked.
                if (_listaItemCompraNoPersistente.Find(x => x.FromCfdi == true) != null)
                {
                    this.layoutAgregarProducto.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    gridColumnOpciones.Visible = false;
                    foreach (GridColumn item in gridViewItems.Columns)
                        item.OptionsColumn.ReadOnly = true;

                    this.comboMetodoDePago.Enabled = false;
                    this.comboFormaDePago.Enabled = false;
                    this.spinSubtotal.Enabled = false;
                    this.spinDescuento.Enabled = false;
                    this.spinIva.Enabled = false;
                    this.spinIeps.Enabled = false;
                    this.spinTotal.Enabled = false;
                }

                if (this._compraSeleccionada.Proveedor != null)
                {
                    // Carriers are loaded per provider here because the provider change handler
                    // was muted.
                    var listaTransportistas = new Torrivia.eEmpresaPyMEKernel.entities.dao.essentials.TransportistaManagementXpo(_sesion).ToSelectAllByProveedor(this._compraSeleccionada.Proveedor.IdPersona);
                    this.searchTransportista.Properties.DataSource = listaTransportistas;

                    if (this._compraSeleccionada.Transportista != null)
                    {
                        // The carrier is matched by id in the freshly loaded list, so the lookup
                        // receives an instance from its own data source.
                        this._transportistaSeleccionado = listaTransportistas.FirstOrDefault(x => x.IdPersona == _compraSeleccionada.Transportista.IdPersona);
                        this.searchTransportista.EditValue = this._transportistaSeleccionado;
                        this.txtMatricula.Text = this._compraSeleccionada.TransportistaMatricula;
                    }
                }
                
                if (this._compraSeleccionada.Folio != null)
                {
                    this.comboSerie.Text = this._compraSeleccionada.Folio.Serie;
                    this.txtFolio.Text = this._compraSeleccionada.Folio.Numero.ToString();
                }

                // Series and folio of an existing purchase are never edited.
                this.comboSerie.Properties.ReadOnly = true;
                this.txtFolio.Properties.ReadOnly = true;
                this._asignado = false;
            }

            //si estoy en modo lectura deshabilito los controles
            if (_accion == Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares.Enums.TypeCompraAccion.CONSULTA || (this._compraSeleccionada?.IsCancelada ?? false) || this._compraSeleccionada?.RegistroAlmacen == true)
            {
                this.EstablecerModoLectura();
            }
        }

        /// <summary>
        /// On Enter, the code is trimmed and upper-cased and looked up together with the current
        /// provider. A hit fills item, description and price and jumps to quantity. A miss clears
        /// the line and opens the item list.
        /// </summary>
        private void txtCodigoProv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            // Uses _proveedorSeleccionado without a check; this box is reachable only while
            // layoutProductos is enabled, which requires a provider.
            var confCom = new eEmpresaPyME.entities.dao.empresarial.Bodega.ConfiguracionCompraManagement().ToSelectByCodigoItemAndIdProveedor(this.txtCodigoProv.Text.ToUpper().Trim(), this._proveedorSeleccionado.IdPersona);
            if (confCom != null)
            {
                this._configuracionCompraSeleccionada = confCom;
                this.searchItems.EditValue = this._configuracionCompraSeleccionada.IdItem;
                this.txtDescripcionItemProv.Text = this._configuracionCompraSeleccionada.Descripcion;
                this.spinPUnitarioItemProv.Value = this._configuracionCompraSeleccionada.PrecioUnitario;
                this.spinCantidadItemProv.Focus();
                this.spinCantidadItemProv.SelectAll();
            }
            else
            {
                this.LimpiarItemProv();
                this.searchItems.Focus();
                this.searchItems.ShowPopup();
            }
        }

        /// <summary>
        /// Raises _asignado while resetting so that setting the item lookup to 0 doesn't trigger
        /// the item validation handler. txtCodigoProv is left as it is.
        /// </summary>
        private void LimpiarItemProv()
        {
            this._asignado = true;
            this._configuracionCompraSeleccionada = null;
            this.searchItems.EditValue = 0;
            this.txtDescripcionItemProv.Text = string.Empty;
            this.spinCantidadItemProv.Value = 0;
            this.spinPUnitarioItemProv.Value = 0;
            this._asignado = false;
        }

        /// <summary>
        /// Ignored during programmatic sets and for a null value. The edit value is cast to long,
        /// so it must hold an item id.
        /// </summary>
        private void comboItems_EditValueChanged(object sender, EventArgs e)
        {
            if (this._asignado)
                return;

            SearchLookUpEdit search = sender as SearchLookUpEdit;
            if (search == null)
                return;

            if (search.EditValue == null)
                return;

            // An id not found in the loaded item list shows a message and clears the whole capture
            // line.
            var item = this._listaItems.Find(x => x.IdItem == (long)search.EditValue);
            if (item == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Producto invalido.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.LimpiarItemProv();
            }
            else
            {
                // A provider-specific configuration, when found, supplies description and price.
                // Otherwise the item's own name and purchase price are used, and the description
                // is focused so it can be adjusted.
                this._configuracionCompraSeleccionada = new eEmpresaPyME.entities.dao.empresarial.Bodega.ConfiguracionCompraManagement().ToSelectByIdItemAndIdProveedor(item.IdItem, this._proveedorSeleccionado.IdPersona);
                
                if (this._configuracionCompraSeleccionada != null)
                {
                    this.txtDescripcionItemProv.Text = _configuracionCompraSeleccionada.Descripcion;
                    this.spinPUnitarioItemProv.Value = _configuracionCompraSeleccionada.PrecioUnitario;
                }
                else
                {
                    this.txtDescripcionItemProv.Text = item.Nombre;
                    this.spinPUnitarioItemProv.Value = item.PrecioDeCompra;
                    this.txtDescripcionItemProv.Focus();
                    this.txtDescripcionItemProv.SelectAll();
                }
            }
        }

        /// <summary>
        /// Enter moves focus description → quantity → unit price → add button, so a line can be
        /// captured from the keyboard alone.
        /// </summary>
        private void txtDescripcionItemProv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            this.spinCantidadItemProv.Focus();
            this.spinCantidadItemProv.SelectAll();
        }

        private void spinCantidadItemProv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            this.spinPUnitarioItemProv.Focus();
            this.spinPUnitarioItemProv.SelectAll();
        }

        private void spinPUnitarioItemProv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            this.btnAgregar.Focus();
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            // Zero quantity is allowed and only negative values are rejected; the same rule is
            // checked again below through the error provider.
            if (this.spinCantidadItemProv.Value < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Debe indicar una cantidad mayor o igual a 0.00.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.spinCantidadItemProv.Focus();
                this.spinCantidadItemProv.SelectAll();
                return;
            }

            // Lines live in a separate non-persistent session. If it is missing or disconnected, a
            // new one is opened. If that also fails, the click does nothing and shows no message.
            if (this._sesionNoPersistente == null || !this._sesionNoPersistente.IsConnected)
                this._sesionNoPersistente = eEmpresaPyME.utils.Config.ConectarNuevo(EmpresaSingleton.Configuracion);

            if (this._sesionNoPersistente == null || !this._sesionNoPersistente.IsConnected)
                return;

            epValidaAgregarItem.ClearErrors();

            if (this.searchItems.EditValue == null)
                epValidaAgregarItem.SetError(searchItems, "* Campo requerido");
            else
            {
                long idItemSeleccionado = 0;
                // If the edit value doesn't parse, the id stays 0 and the list lookup decides
                // whether the item is valid.
                long.TryParse(this.searchItems.EditValue.ToString(), out idItemSeleccionado);
                var item = this._listaItems.FirstOrDefault(x=> x.IdItem == idItemSeleccionado);
                if (item == null)
                    epValidaAgregarItem.SetError(searchItems, "* Campo requerido");
                else
                {
                    if (this.txtDescripcionItemProv.Text.Trim().Equals(string.Empty))
                        epValidaAgregarItem.SetError(txtDescripcionItemProv, "* Campo requerido.");
                    if (this.spinCantidadItemProv.Value < 0)
                        epValidaAgregarItem.SetError(txtDescripcionItemProv, "* Debe ser mayor a 0.000");
                    if (this.spinPUnitarioItemProv.Value < 0)
                        epValidaAgregarItem.SetError(spinPUnitarioItemProv, "* Debe ser mayor a 0.00");

                    // The provider must be chosen both in the lookup and in
                    // _proveedorSeleccionado. All errors are collected before returning, so every
                    // invalid field is marked at once.
                    if (this.searchProveedor.EditValue == null || (long)this.searchProveedor.EditValue <= 0 || this._proveedorSeleccionado == null)
                        epValidaAgregarItem.SetError(searchProveedor, "* Campo requerido.");

                    if (epValidaAgregarItem.HasErrors)
                        return;

                    //si no encontro la configuracion de compra creo una nueva
                    if (this._configuracionCompraSeleccionada == null)
                        this._configuracionCompraSeleccionada = new eEmpresaPyME.entities.XpoDB.ConfiguracionCompra()
                        {
                            CodigoItemProveedor = this.txtCodigoProv.Text.Trim().ToUpper(),
                            FechaRegistro = DateTime.Now,
                            IdItem = item.IdItem,
                            IdProveedor = this._proveedorSeleccionado.IdPersona,
                            IsActiva = false,
                            Descripcion = this.txtDescripcionItemProv.Text.Trim(),
                            PrecioUnitario = this.spinPUnitarioItemProv.Value,
                        };
                    else
                    {
                        this._configuracionCompraSeleccionada.IdItem = item.IdItem;
                        this._configuracionCompraSeleccionada.IdProveedor = this._proveedorSeleccionado.IdPersona;
                        this._configuracionCompraSeleccionada.IsActiva = true;
                        this._configuracionCompraSeleccionada.Descripcion = this.txtDescripcionItemProv.Text.Trim();
                        this._configuracionCompraSeleccionada.PrecioUnitario = this.spinPUnitarioItemProv.Value;
                    }

                    ItemCompraXpo itemCompra = new ItemCompraXpo(this._sesionNoPersistente)
                    {
                        Cantidad = this.spinCantidadItemProv.Value,
                        ConfiguracionCompra = this._configuracionCompraSeleccionada,
                        Descripcion = this.txtDescripcionItemProv.Text.Trim(),
                        FromCfdi = false,
                        Importe = this.spinCantidadItemProv.Value * this.spinPUnitarioItemProv.Value,
                        ItemSeleccionado = item,
                        NoIdentificacion = item.Codigo,
                        Unidad = "N/A",
                        ValorUnitario = this.spinPUnitarioItemProv.Value,
                        IsEliminado = false,
                    };

                    // The percentage is turned into a fraction (16 becomes 0.16) and matched
                    // against the TasaOCuota catalog. If no catalog value matches, no IVA line is
                    // added. The tax amount uses CantidadNeta rather than Cantidad; for example,
                    // price 100, 16 percent and net quantity 2 give 100 × 0.16 × 2 = 32.00,
                    // rounded to two decimals.
                    if (item.IvaCompra > 0)
                    {
                        c_TasaOCuota? tipoTasaIva = LandaNia.Utils.Cfdi33Util.GetTasaOCuotaFromClave((item.IvaCompra / 100M).ToStringXml(6));
                        if (tipoTasaIva.HasValue)
                        {
                            itemCompra.Impuestos.Add(new ItemCompraImpuestoXpo(this._sesionNoPersistente)
                            {
                                Importe = decimal.Round((itemCompra.ValorUnitario * ((item.IvaCompra) / 100) * itemCompra.CantidadNeta), 2),
                                Impuesto = c_Impuesto.Iva,
                                TasaOCuota = tipoTasaIva.Value,
                                TipoFactor = c_TipoFactor.Tasa,
                                Tasa = item.IvaCompra,
                            });
                        }
                    }
                    else if (item.IvaCompra == 0)
                    {
                        itemCompra.Impuestos.Add(new ItemCompraImpuestoXpo(this._sesionNoPersistente)
                        {
                            Importe = 0,
                            Impuesto = c_Impuesto.Iva,
                            TasaOCuota = c_TasaOCuota.Item0000000,
                            TipoFactor = c_TipoFactor.Tasa,
                            Tasa = 0,
                        });

                    }

                    // IEPS follows the same lookup and formula as IVA, but a zero or negative IEPS
                    // rate adds no line at all.
                    if (item.TasaIepsCompra > 0)
                    {
                        c_TasaOCuota? tipoTasaIeps = LandaNia.Utils.Cfdi33Util.GetTasaOCuotaFromClave((item.TasaIepsCompra / 100M).ToStringXml(6));
                        if (tipoTasaIeps.HasValue)
                        {
                            itemCompra.Impuestos.Add(new ItemCompraImpuestoXpo(this._sesionNoPersistente)
                            {
                                Importe = decimal.Round((itemCompra.ValorUnitario * ((item.TasaIepsCompra) / 100) * itemCompra.CantidadNeta), 2),
                                Impuesto = c_Impuesto.Ieps,
                                TasaOCuota = tipoTasaIeps.Value,
                                TipoFactor = c_TipoFactor.Tasa,
                                Tasa = item.TasaIepsCompra,
                            });
                        }
                    }

                    // The list is re-bound and refreshed so the grid shows the new line. The
                    // capture fields are then cleared for the next code.
                    this._listaItemCompraNoPersistente.Add(itemCompra);
                    this.gridControlItems.DataSource = this._listaItemCompraNoPersistente;
                    this.gridViewItems.RefreshData();
                    this.LimpiarItemProv();
                    this.txtCodigoProv.Text = string.Empty;
                    this.txtCodigoProv.Focus();
                    // Runs after the list has changed so anything it derives from the lines
                    // includes the new one.
                    RealizacuentasProductos();
                    this.gridViewItems.ExpandAllGroups();


                    this.txtCodigoProv.Focus();
                }
            }
        }

        //eventos
        private void comboProveedor_EditValueChanged(object sender, EventArgs e)
        {
            // Ignored during programmatic sets. Otherwise the provider, the carrier, its plate and
            // the carrier list are cleared first, so an empty or non-positive value leaves product
            // capture disabled and no carrier available.
            if (this._asignado)
                return;

            this._proveedorSeleccionado = null;
            this.layoutProductos.Enabled = false;

            this._transportistaSeleccionado = null;
            this.searchTransportista.EditValue = null;
            this.txtMatricula.Text = string.Empty;
            this.searchTransportista.Properties.DataSource = null;
            this.gridViewTransportistas.RefreshData();
            

            if (this.searchProveedor.EditValue == null || !((long)this.searchProveedor.EditValue > 0))
                return;

            // Only providers in the loaded list are accepted. An unknown id keeps product capture
            // disabled and loads no carriers.
            this._proveedorSeleccionado = this._listaProveedores.Find(x => x.IdPersona == (long)searchProveedor.EditValue);

            this.layoutProductos.Enabled = this._proveedorSeleccionado != null;

            if (this._proveedorSeleccionado != null)
            {
                this.searchTransportista.Properties.DataSource = new Torrivia.eEmpresaPyMEKernel.entities.dao.essentials.TransportistaManagementXpo(_sesion).ToSelectAllByProveedor(this._proveedorSeleccionado.IdPersona);
                this.gridViewTransportistas.RefreshData();
            }
            
        }

        /// <summary>
        /// Any grid cell edit re-runs RealizacuentasProductos and returns focus to the code box for
        /// the next line.
        /// </summary>
        private void gridViewItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            this.txtCodigoProv.Focus();
            this.RealizacuentasProductos();
        }
    }
}
