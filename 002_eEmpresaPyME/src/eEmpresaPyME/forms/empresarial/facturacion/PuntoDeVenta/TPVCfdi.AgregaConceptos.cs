/*
 * Adds sale lines to the point-of-sale ticket held in _listaProductosVenAux, which is bound to the
 * gcVentas grid; a line can come from a warehouse stock entry, a plain catalog item or a composite
 * item, and pressing Enter in the product box starts a code lookup. All three adders take the same
 * path: keep a single nonzero VAT rate per ticket through the shared _tasaIva, optionally ask for
 * quantity and price in FAgregarProductoVendidoTpv, then either add to an existing line or build a
 * new ProductovendidoAux and fill in any missing per-unit tax amounts. After that they call
 * PrepararCfdiTraslado for transfer-type CFDI, recompute totals with RealizarCuentas(true), clear
 * teProducto, refresh the grid and return focus. Each adder also records the source object in
 * _ultimoArticuloVendido before any check runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Input;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using static eEmpresaPyME.utils.Auxiliares;
using pymeClientPerformance.utilsStandalone;
using LandaNia.Cfdi.v33;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using UserControl = System.Windows.Controls.UserControl;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    /// <summary>
    /// Interaction logic for TPVCfdi.xaml
    /// </summary>
    public partial class TPVCfdi : UserControl
    {
        /// <summary>
        /// Adds a warehouse stock entry to the ticket. The price comes from the entry's own price
        /// when PVenta is set, otherwise from its product. Unlike the other adders, it shows
        /// low-stock notices after the totals are recomputed when inventories are enabled.
        /// </summary>
        private void AgregaAlmacen(AlmacenXpo alm, decimal cantidad)
        {
            // This is set before the VAT check and before the dialog, so it holds this entry even
            // when the add is later stopped.
            _ultimoArticuloVendido = alm;
            if (alm.Producto.Impuesto != null)
            {
                // The first taxed product fixes the ticket's rate. After that, a different
                // positive rate is refused. Example: with _tasaIva at 16, a product at 8 is
                // rejected, while a product at 0 is let through and leaves _tasaIva at 16.
                if (_tasaIva == 0)
                    _tasaIva = alm.Producto.Impuesto.Porcentaje;
                else if (_tasaIva != alm.Producto.Impuesto.Porcentaje)
                {
                    if (alm.Producto.Impuesto.Porcentaje > 0)
                    {
                        XtraMessageBox.Show("El producto tiene una tasa de iva dirente a la tasa de iva que actualmente se esta manejando. No se podrá agregar.\n" +
                            "Tasa de iva actual:" + _tasaIva.ToString("n2") + "%\nTasa de iva del producto: " + alm.Producto.Impuesto.Porcentaje.ToString("n2") + "%", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Returning here leaves the list, the totals and the text box untouched.
                        return;
                    }
                }
            }
            //CARGAR DATOS
            //-----------------------------------------------------------
            //Creamos nuestro objeto productoVendido o lo buscamos en la colección
            //para agregarle 1 producto
            var productovendido = _listaProductosVenAux.Find(x => x.Codigo.ToUpper()
                        .Equals(alm.Producto.Codigo.ToUpper()));

            // If a line with the same code already exists, its current price is used, so a price
            // that was changed earlier in the dialog is offered again.
            var precioUnitario = productovendido?.PrecioUnitario ?? (alm.PVenta ? alm.PrecioUnitario : alm.Producto.PrecioUnitario);

            // The dialog opens when the configuration asks for it on every add, or when the
            // product is sold in bulk and needs a typed quantity.
            if (EmpresaSingleton.Configuracion.ModoAgregarProductos == 1 || alm.Producto.IsVentaGranel)
            {
                // The last two arguments tell the dialog whether the logged-in user's profile
                // holds each of the two permission keys.
                var frmAgregarpv = new FAgregarProductoVendidoTpv(alm.Producto.Nombre, cantidad, precioUnitario,alm.Producto.IsVentaGranel,
                    _usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-14-13")),
                    _usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-14-12")));
                frmAgregarpv.ShowDialog();
                
                

                // Cancelling the dialog stops the add, and no line is created or changed.
                if (!frmAgregarpv.Aceptar)
                    return;
                
                // From here on, the quantity and price typed in the dialog replace the values
                // passed in.
                cantidad = frmAgregarpv.Cantidad;
                precioUnitario = frmAgregarpv.PUnitario;
            }

            //-------------------------------------------------------------------------

            //CALCULOS
            //-----------------------------------------------------------
            if (productovendido != null)
            {
                // For an existing line, only the quantity is added and the VAT rate is refreshed.
                // The price from the dialog is not written to this line.
                productovendido.TotalProductos += cantidad;

                if (alm.Producto.Impuesto != null)
                    productovendido.TasaIva = alm.Producto.Impuesto.Porcentaje;

            }
            else
            {
                // New line. The initializer marks zero-rate VAT as exempt when the tax name
                // contains "EXCENTO", and as rate zero otherwise; the block that follows can
                // change both flags.
                productovendido = new ProductovendidoAux
                {
                    TotalProductos = cantidad,
                    Codigo = alm.Producto.Codigo,
                    Descripcion = alm.Producto.Nombre,
                    IsEliminado = false,
                    Nombre = alm.Producto.Nombre,
                    TipoItem = alm.Producto.TipoItem,
                    PrecioUnitario = precioUnitario,
                    PrecioUnitarioOriginal = precioUnitario,
                    Descuento = alm.UtlizaDesc ? alm.Descuento : alm.Producto.Descuento,
                    UnidadMedida = alm.Producto.UnidadMedida.Signo,
                    Utilidad = precioUnitario - alm.Producto.PrecioDeCompra,                    
                    IdProducto = alm.Producto.IdItem,
                    PrecioCompra = alm.Producto.PrecioDeCompra,
                    PrecioCompraIva = alm.Producto.PrecioDeCompra,
                    TasaIEPS = alm.Producto.TasaIEPS,
                    TotalDescuentoUnitario = alm.PVenta ? alm.TotalDescuentoUnitario : alm.Producto.TotalDescuentoUnitario,
                    TotalIvaUnitario = alm.PVenta ? alm.TotalIvaUnitario : alm.Producto.TotalIvaUnitario,
                    TotalIepsUnitario = alm.PVenta ? alm.TotalIepsUnitario : alm.Producto.TotalIepsUnitario,
                    CalculoSobrePU = alm.Producto.CalculoSobrePU, //esto solo aplica para plan de pension, a los demás se les envía false
                    IdClaveProdServSat = alm.Producto.IdClaveProdServSat,
                    ClaveProdServSat = alm.Producto.ClaveProdServSat,
                    DescripcionProdServSat = alm.Producto.DescripcionProdServSat,
                    RetieneIsr = alm.Producto.RetieneIsr,
                    TasaIsrRet = alm.Producto.TasaIsrRet,
                    TotalIsrRetUnitario = alm.Producto.TotalIsrRetUnitario,
                    RetieneIva = alm.Producto.RetieneIva,
                    TasaIvaRet = alm.Producto.TasaIvaRet,
                    TotalIvaRetUnitario = alm.Producto.TotalIvaRetUnitario,
                    IdClaveUnidadSat = alm.Producto.UnidadMedida.IdClaveUnidadSat,
                    ClaveUnidadSat = alm.Producto.UnidadMedida.ClaveUnidadSat,
                    IsIvaExcento = alm.Producto.Impuesto != null && alm.Producto.Impuesto.Nombre.ToUpper().Contains("EXCENTO") && alm.Producto.Impuesto.Porcentaje == 0,
                    IsIvaTasa0 = alm.Producto.Impuesto != null && !alm.Producto.Impuesto.Nombre.ToUpper().Contains("EXCENTO") && alm.Producto.Impuesto.Porcentaje == 0,
                    AplicaIsh = alm.Producto.AplicaIsh,
                    TasaIsh = alm.Producto.TasaIsh,
                    TotalIsh = alm.Producto.TotalIshUnitario,
                    IsDescuentoExcento = alm.Producto.IsDescuentoExento
                };

                // For a zero-rate tax, both flags are recomputed from the tax name, and this
                // result replaces the initializer's. Example: a tax named "Sin IVA" at 0% was
                // first marked as rate zero, but here both flags end up false because the name
                // contains neither "tasa 0" nor "excento".
                if (alm.Producto != null)
                {
                    if (alm.Producto.Impuesto != null)
                    {
                        if (alm.Producto.Impuesto.Porcentaje == 0)
                        {
                            productovendido.IsIvaTasa0 = alm.Producto.Impuesto.Nombre.ToLower().Contains("tasa 0");
                            productovendido.IsIvaExcento = alm.Producto.Impuesto.Nombre.ToLower().Contains("excento");
                        }
                    }
                }

                if (alm.Producto != null)
                {
                    if (alm.Producto.Impuesto != null)
                    {
                        // The line carries the product's rate even when the product has no tax. In
                        // that case TasaIva keeps whatever default ProductovendidoAux gives it.
                        productovendido.TasaIva = alm.Producto.Impuesto.Porcentaje;
                    }
                }

                // The purchase cost with VAT starts as the plain purchase cost and is replaced
                // only when the product has a positive value for it.
                if (alm.Producto.PrecioDeCompraIva > 0)
                    productovendido.PrecioCompraIva = alm.Producto.PrecioDeCompraIva;

                // Stored per-unit amounts win, and the amount is computed only when it is missing.
                // Descuento is used as a fraction: a price of 100 with Descuento 0.10 gives 10.00.
                if (productovendido.Descuento > 0 && productovendido.TotalDescuentoUnitario <= 0)
                    productovendido.TotalDescuentoUnitario = Math.Round(productovendido.PrecioUnitario * productovendido.Descuento, 2);

                // TasaIva is a percentage, so it is divided by 100 first. Example: a price of 100
                // at 16 gives a unit VAT of 16.00, rounded to two decimals.
                if (productovendido.TasaIva > 0 && productovendido.TotalIvaUnitario <= 0)
                    productovendido.TotalIvaUnitario = Math.Round((productovendido.PrecioUnitario * (productovendido.TasaIva / 100)), 2);

                // IEPS follows the same rule. Example: a price of 50 at 8 gives 4.00.
                if (productovendido.TasaIEPS > 0 && productovendido.TotalIepsUnitario <= 0)
                    productovendido.TotalIepsUnitario = Math.Round((productovendido.PrecioUnitario * (productovendido.TasaIEPS / 100)), 2);

                // The list is assigned to the grid again after the add so that the new row is
                // bound.
                _listaProductosVenAux.Add(productovendido);
                gcVentas.ItemsSource = _listaProductosVenAux;
            }

            // For a transfer-type CFDI, PrepararCfdiTraslado runs after every add, whether the
            // line is new or merged.
            if(GetTipoComprobanteSat?.ToEnumSat33 == c_TipoDeComprobante.T)
                PrepararCfdiTraslado();


            #region COMPLEMENTOS
            // The IEDU complement dialog opens only when DebeIncluirConceptoComplementoIedu
            // accepts the line's upper-cased SAT product key. A null key is passed through as
            // null.
            if (DebeIncluirConceptoComplementoIedu(productovendido.ClaveProdServSat?.ToUpper()))
            {
                // The line is passed by ref so that the dialog can fill in the complement data on
                // the line itself.
                var compFactura = new FComplementoIedu(null, ref productovendido, _clienteXpoSel);
                compFactura.ShowDialog();

                // If the complement is not accepted, the whole line is removed, including any
                // quantity it held before this add.
                if (!compFactura.Acepto)
                    _listaProductosVenAux.Remove(productovendido);
                
            }
            #endregion

            //Hacemos el calculo del impuesto en total
            RealizarCuentas(true);
          //Finalmente limpiamos el campo de texto y obligamos a que la grid se recargue
            //ya que no se está actualizando de ninguna forma
            if(EmpresaSingleton.Configuracion.UsaIventarios)
            {
                // The warning uses the entry's own minimum when UsaStockMin is set. Example: with
                // Cantidad 10, 8 units on the ticket and StockMin 3, 2 units remain; since 2 is at
                // or below 3, the notice reports [2.000].
                if (alm.UsaStockMin && alm.StockMin > 0 && alm.StockMin >= (alm.Cantidad - productovendido.TotalProductos))
                {

                    // The message says the product is sold out when the remainder is zero or
                    // negative, and near the minimum otherwise.
                    var txtPreguntaaux = ((alm.Cantidad - productovendido.TotalProductos) <= 0 ?
                        "- Se ha agotado" : "- Esta apunto de alcanzar el stock mínimo")
                        + ", al realizar esta venta quedaran [" + (alm.Cantidad - productovendido.TotalProductos).ToString("n3")
                        + "] consulte el menu Productos->Panel de Avisos para mas información. ";
                    XtraMessageBox.Show("El producto \"" + alm.Producto + "\"" + Environment.NewLine + txtPreguntaaux, "Notificación",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                    

                    
                }
                else
                {
                    // Otherwise the product's own minimum is compared against the entry's
                    // quantity, while the remainder shown in the message is computed from the
                    // product's CantidadDisp.
                    if (alm.Producto.StockMin > 0 && alm.Producto.StockMin >= (alm.Cantidad - productovendido.TotalProductos))
                    {
                        
                        var txtPreguntaaux = ((alm.Producto.CantidadDisp - productovendido.TotalProductos) <= 0 ?
                                                  "se ha agotado" : "esta apunto de alcanzar el stock mínimo")
                                             + ", al realizar esta venta quedaran [" +(alm.Producto.CantidadDisp - productovendido.TotalProductos).ToString("n3") +
                                             "] consulte el menu Productos->Panel de Avisos para mas información. ";
                        XtraMessageBox.Show("El producto \"" + alm.Producto + "\"" + Environment.NewLine + txtPreguntaaux, "Notificación",
                                 MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            //-------------------------------------------------------------------------
            //Limpiamos el campo de texto para que se habilite el camp de código barras
            teProducto.Text = String.Empty;
            //obligamos a que la grid se recargue
            //ya que no se está actualizando de ninguna forma
            gcVentas.RefreshData();
            // Clearing the text and giving focus back lets the next code be scanned or typed at
            // once.
            teProducto.Focus();
        }

        /// <summary>
        /// Adds a catalog item directly, without a warehouse entry. The flow is the same as
        /// AgregaAlmacen, but there is no stock notice, and the description adds the item's trimmed
        /// Descripcion on a new line when it is not empty.
        /// </summary>
        private void AgregaItem(ItemXpo i, decimal cantidad)
        {
            _ultimoArticuloVendido = i;
            // This is the same single-rate rule: the first taxed item sets _tasaIva, and a
            // different positive rate is refused.
            if (i.Impuesto != null)
            {
                if (_tasaIva == 0)
                    _tasaIva = i.Impuesto.Porcentaje;
                else if (_tasaIva != i.Impuesto.Porcentaje)
                {
                    if (i.Impuesto.Porcentaje > 0)
                    {
                        XtraMessageBox.Show("El producto tiene una tasa de iva dirente a la tasa de iva que actualmente se esta manejando. No se podrá agregar.\n" +
                            "Tasa de iva actual:" + _tasaIva.ToString("n2") + "%\nTasa de iva del producto: " + i.Impuesto.Porcentaje.ToString("n2") + "%", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }

            //MANEJAR EN PRECIOS
            var precioUnitario = i.PrecioUnitario;

            // The dialog always starts from the item's catalog price, not from the price of an
            // existing line.
            if (EmpresaSingleton.Configuracion.ModoAgregarProductos == 1 || i.IsVentaGranel)
            {
                var frmAgregarpv = new FAgregarProductoVendidoTpv(i.Nombre, cantidad, precioUnitario,i.IsVentaGranel,
                    _usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-14-13")),
                    _usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-14-12")));
                frmAgregarpv.ShowDialog();



                if (!frmAgregarpv.Aceptar)
                    return;

                cantidad = frmAgregarpv.Cantidad;
                precioUnitario = frmAgregarpv.PUnitario;
            }
            //Creamos nuestro objeto productoVendido o lo buscamos en la colección
            //para agregarle 1 producto
            var productovendido = _listaProductosVenAux.Find(x => x.Codigo.ToUpper()
                        .Equals(i.Codigo.ToUpper()));



            // The lookup runs after the dialog. An existing line gets only the added quantity and
            // the refreshed rate, and it keeps its own price.
            if (productovendido != null)
            {
                productovendido.TotalProductos += cantidad;
                if (i.Impuesto != null)
                    productovendido.TasaIva = i.Impuesto.Porcentaje;

            }
            else
            {
                // PrecioUnitarioOriginal keeps the catalog price, while PrecioUnitario takes the
                // price confirmed in the dialog. A missing unit of measure gives an empty sign and
                // a SAT unit id of 0.
                productovendido = new ProductovendidoAux
                                      {
                                          TotalProductos = cantidad,
                                          Codigo = i.Codigo,
                                          Descripcion = i.Nombre + (i.Descripcion.Trim().Length > 0 ? Environment.NewLine + i.Descripcion.Trim() : ""),
                                          IsEliminado = false,
                                          Nombre = i.Nombre,
                                          TipoItem = i.TipoItem,
                                          PrecioUnitario = precioUnitario,
                                          PrecioUnitarioOriginal = i.PrecioUnitario,
                                          Descuento = i.Descuento,
                                          UnidadMedida = i.UnidadMedida != null ? i.UnidadMedida.Signo : "",
                                          Utilidad = precioUnitario - i.PrecioDeCompra,
                                          IdProducto = i.IdItem,
                                          PrecioCompra = i.PrecioDeCompra,
                                          PrecioCompraIva = i.PrecioDeCompra,
                                          TasaIEPS = i.TasaIEPS,
                                          TotalDescuentoUnitario = i.TotalDescuentoUnitario,
                                          TotalIvaUnitario = i.TotalIvaUnitario,
                                          TotalIepsUnitario = i.TotalIepsUnitario,
                                          CalculoSobrePU = i.CalculoSobrePU, //esto solo aplica para plan de pension, a los demás se les envía false
                                          IdClaveProdServSat = i.IdClaveProdServSat,
                                          ClaveProdServSat = i.ClaveProdServSat,
                                          DescripcionProdServSat = i.DescripcionProdServSat,
                                          RetieneIsr = i.RetieneIsr,
                                          TasaIsrRet = i.TasaIsrRet,
                                          TotalIsrRetUnitario = i.TotalIsrRetUnitario,
                                          RetieneIva = i.RetieneIva,
                                          TasaIvaRet = i.TasaIvaRet,
                                          TotalIvaRetUnitario = i.TotalIvaRetUnitario,
                                          IdClaveUnidadSat = i.UnidadMedida != null ? i.UnidadMedida.IdClaveUnidadSat : 0,
                                          ClaveUnidadSat = i.UnidadMedida?.ClaveUnidadSat,
                                          IsIvaExcento = i.Impuesto != null && i.Impuesto.Nombre.ToUpper().Contains("EXCENTO") && i.Impuesto.Porcentaje == 0,
                                          IsIvaTasa0 = i.Impuesto!=null && !i.Impuesto.Nombre.ToUpper().Contains("EXCENTO") && i.Impuesto.Porcentaje == 0,
                                          AplicaIsh = i.AplicaIsh,
                                          TasaIsh = i.TasaIsh,
                                          TotalIsh = i.TotalIshUnitario,
                                          IsDescuentoExcento = i.IsDescuentoExento
                                      };

                // For a zero-rate tax, the exempt and rate-zero flags are recomputed from the
                // lower-cased tax name, and this replaces the values set in the initializer.
                if (i.Impuesto != null)
                {
                    if (i.Impuesto.Porcentaje == 0)
                    {
                        productovendido.IsIvaTasa0 = i.Impuesto.Nombre.ToLower().Contains("tasa 0");
                        productovendido.IsIvaExcento = i.Impuesto.Nombre.ToLower().Contains("excento");
                    }
                }

                if (!EmpresaSingleton.Configuracion.UsaIventarios && i.UnidadMedida != null)
                    productovendido.UnidadMedida = i.UnidadMedida.Signo;

                if(i.Impuesto != null)
                    productovendido.TasaIva = i.Impuesto.Porcentaje;

                // The purchase cost with VAT replaces the plain cost only when it is positive.
                if (i.PrecioDeCompraIva > 0)
                    productovendido.PrecioCompraIva = i.PrecioDeCompraIva;

                // Missing per-unit amounts are computed as in AgregaAlmacen. Example: a price of
                // 200 with Descuento 0.05 gives 10.00.
                if (productovendido.Descuento > 0 && productovendido.TotalDescuentoUnitario <= 0)
                    productovendido.TotalDescuentoUnitario = Math.Round(productovendido.PrecioUnitario * productovendido.Descuento, 2);

                if (productovendido.TasaIva > 0 && productovendido.TotalIvaUnitario <= 0)
                    productovendido.TotalIvaUnitario = Math.Round((productovendido.PrecioUnitario * (productovendido.TasaIva / 100)), 2);

                if (productovendido.TasaIEPS > 0 && productovendido.TotalIepsUnitario <= 0)
                    productovendido.TotalIepsUnitario = Math.Round((productovendido.PrecioUnitario * (productovendido.TasaIEPS / 100)), 2);

                _listaProductosVenAux.Add(productovendido);
                gcVentas.ItemsSource = _listaProductosVenAux;
            }

            // Transfer-type CFDI is prepared after each add.
            if (GetTipoComprobanteSat?.ToEnumSat33 == c_TipoDeComprobante.T)
                PrepararCfdiTraslado();



            #region COMPLEMENTOS
            // The IEDU complement works as in AgregaAlmacen: if it is refused, the whole line with
            // this code leaves the ticket.
            if (DebeIncluirConceptoComplementoIedu(productovendido.ClaveProdServSat?.ToUpper()))
            {
                var compFactura = new FComplementoIedu(null, ref productovendido, _clienteXpoSel);
                compFactura.ShowDialog();

                if (!compFactura.Acepto)
                    _listaProductosVenAux.Remove(productovendido);
                
            }
            #endregion

            //Hacemos el calculo del impuesto en total
            RealizarCuentas(true);
            //Finalmente limpiamos el campo de texto y obligamos a que la grid se recargue
            //ya que no se está actualizando de ninguna forma
            teProducto.Text = String.Empty;
            //obligamos a que la grid se recargue
            //ya que no se está actualizando de ninguna forma
            gcVentas.RefreshData();
            teProducto.Focus();
        }

        /// <summary>
        /// Adds a composite item whose parts become child lines in Componentes. The whole body is
        /// wrapped in a try, so any failure ends in a warning and the kernel exception handler
        /// instead of leaving the handler.
        /// </summary>
        private void AgregarItemComp(ItemCompXpo itemComp)
        {
            try
            {
                // A null composite is ignored quietly, before _ultimoArticuloVendido is touched.
                if (itemComp == null)
                    return;

                _ultimoArticuloVendido = itemComp;
                // The rate is read from the composite's TasaIva directly, with no tax object,
                // under the same single-rate rule as the other adders.
                if (_tasaIva == 0)
                    _tasaIva = itemComp.TasaIva;
                else if (_tasaIva != itemComp.TasaIva)
                {
                    if (itemComp.TasaIva > 0)
                    {
                        XtraMessageBox.Show(
                            "El producto tiene una tasa de iva dirente a la tasa de iva que actualmente se esta manejando. No se podrá agregar.\n" +
                            "Tasa de iva actual:" + _tasaIva.ToString("n2") + "%\nTasa de iva del producto: " +
                            itemComp.TasaIva.ToString("n2") + "%", "Advertencia", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        return;
                    }
                }
                //CARGAR DATOS
                //-----------------------------------------------------------
                //Creamos nuestro objeto productoVendido o lo buscamos en la colección
                //para agregarle 1 producto
                var cantidad = 1.0M;
                // The default quantity is one unit at the composite's price.
                var precioUnitario = itemComp.PrecioUnitario;
                // Matching is by the composite's id, not by code, so a plain product that happens
                // to share its code is not merged with it.
                var productovendido = _listaProductosVenAux.Find(x => x.IdProducto == itemComp.IdItemComp);

                // Only the configuration opens the dialog here. The composite's bulk flag is
                // passed to the dialog but does not force it open.
                if (EmpresaSingleton.Configuracion.ModoAgregarProductos == 1)
                {
                    var frmAgregarpv = new FAgregarProductoVendidoTpv(itemComp.Nombre, cantidad, precioUnitario,itemComp.IsVentaGranel,
                            _usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("REPORTES-04-14-13")),
                            _usuarioLogeado.Perfil.Permisos.Any(x=>x.Clave.Equals("REPORTES-04-14-12")));
                    frmAgregarpv.ShowDialog();

                    if (!frmAgregarpv.Aceptar)
                        return;
                    cantidad = frmAgregarpv.Cantidad;
                    precioUnitario = frmAgregarpv.PUnitario;
                }

                //-------------------------------------------------------------------------

                //CALCULOS
                //-----------------------------------------------------------
                if (productovendido != null)
                    productovendido.TotalProductos += cantidad;
                else
                {
                    // New composite line with TipoItem 3 and the fixed unit "pcm". The VAT rate is
                    // stored in IVA, and Importe is taken from PrecioVenta.
                    productovendido = new ProductovendidoAux
                    {
                        TotalProductos = cantidad,
                        Codigo = itemComp.Codigo,
                        Descripcion = itemComp.Nombre,
                        IsEliminado = false,
                        Nombre = itemComp.Nombre,
                        TipoItem = 3,
                        PrecioUnitario = precioUnitario,
                        PrecioUnitarioOriginal = itemComp.PrecioUnitarioOriginal,
                        UnidadMedida = "pcm",
                        Utilidad = precioUnitario - itemComp.Costo,
                        Importe = (decimal)itemComp.PrecioVenta,
                        IdProducto = itemComp.IdItemComp,
                        AplicaIsh = false,

                        PrecioCompra = itemComp.Costo,
                        PrecioCompraIva = itemComp.Costo,
                        TasaIEPS = 0,
                        TotalIvaRet = 0,
                        IVA = itemComp.TasaIva,
                        TotalDescuentoUnitario = itemComp.TotalDescuentoUnitario,
                        TotalIvaUnitario = itemComp.TotalIvaUnitario,
                        TotalIepsUnitario = itemComp.TotalIepsUnitario,
                        CalculoSobrePU = itemComp.CalculaPrecio, //esto solo aplica para plan de pension, a los demás se les envía false
                        Descuento = itemComp.TasaDescuento
                    };
                    // The purchase cost with VAT replaces the plain cost only when it is positive.
                    if (itemComp.CostoIva > 0)
                        productovendido.PrecioCompraIva = itemComp.CostoIva;

                    // When VerListaPro is set, each part is added to the description. Example: a
                    // part with Cantidad 2 named "Tornillo" adds "\n- 2.000 Tornillo".
                    if (itemComp.VerListaPro)
                    {
                        foreach (var c in itemComp.Componentes.Cast<ComponenteXpo>().ToList())
                            productovendido.Descripcion += "\n- " + c.Cantidad.ToString("n3") + " " + c.Producto.Nombre;
                    }

                    // Each part's total is its unit quantity times the composite's quantity when
                    // the line is created. Example: 2 per unit with 3 composites gives 6. Adding
                    // to an existing composite line later does not touch these children.
                    foreach (var c in itemComp.Componentes.Cast<ComponenteXpo>().ToList())
                    {
                        productovendido.Componentes.Add(new ProductovendidoAux()
                        {
                            TotalProductos = (c.Cantidad * productovendido.TotalProductos),
                            CantidadUnitariaComponente = c.Cantidad,
                            Codigo = c.Producto.Codigo,
                            Descripcion = c.Producto.Nombre,
                            IsEliminado = false,
                            Nombre = c.Producto.Nombre,
                            TipoItem = c.Producto.TipoItem,
                            PrecioUnitario = c.PrecioUnitario,
                            PrecioUnitarioOriginal = c.PrecioUnitarioOriginal,
                            Descuento = c.TasaDescuento,
                            UnidadMedida = c.Producto.UnidadMedida.Signo,
                            Utilidad = c.PrecioUnitario - c.Producto.PrecioDeCompra,
                            IdProducto = c.Producto.IdItem,
                            PrecioCompra = c.Producto.PrecioDeCompra,
                            PrecioCompraIva = c.Producto.PrecioDeCompra,
                            TasaIEPS = c.Producto.TasaIEPS,
                            TotalDescuentoUnitario = c.TotalDescuentoUnitario,
                            TotalIvaUnitario = c.TotalIvaUnitario,
                            TotalIepsUnitario = c.TotalIepsUnitario,
                            CalculoSobrePU = c.Producto.CalculoSobrePU, //esto solo aplica para plan de pension, a los demás se les envía false
                            TasaIva = c.TasaIva,


                            IdClaveProdServSat = c.Producto.IdClaveProdServSat,
                            ClaveProdServSat = c.Producto.ClaveProdServSat,
                            DescripcionProdServSat = c.Producto.DescripcionProdServSat,
                            RetieneIsr = c.Producto.RetieneIsr,
                            TasaIsrRet = c.Producto.TasaIsrRet,
                            TotalIsrRetUnitario = c.Producto.TotalIsrRetUnitario,
                            RetieneIva = c.Producto.RetieneIva,
                            TasaIvaRet = c.Producto.TasaIvaRet,
                            TotalIvaRetUnitario = c.Producto.TotalIvaRetUnitario,
                            IdClaveUnidadSat = c.Producto.UnidadMedida.IdClaveUnidadSat,
                            ClaveUnidadSat = c.Producto.UnidadMedida.ClaveUnidadSat,
                        });


                    }

                    // Missing per-unit discount, VAT and IEPS amounts for the composite are filled
                    // from its own price, the same way as for the other adders.
                    if (productovendido.Descuento > 0 && productovendido.TotalDescuentoUnitario <= 0)
                        productovendido.TotalDescuentoUnitario =
                            Math.Round(productovendido.PrecioUnitario * productovendido.Descuento, 2);

                    if (productovendido.TasaIva > 0 && productovendido.TotalIvaUnitario <= 0)
                        productovendido.TotalIvaUnitario =
                            Math.Round((productovendido.PrecioUnitario * (productovendido.TasaIva / 100)), 2);

                    if (productovendido.TasaIEPS > 0 && productovendido.TotalIepsUnitario <= 0)
                        productovendido.TotalIepsUnitario =
                            Math.Round((productovendido.PrecioUnitario * (productovendido.TasaIEPS / 100)), 2);

                    _listaProductosVenAux.Add(productovendido);
                    gcVentas.ItemsSource = _listaProductosVenAux;
                }



                // Transfer-type CFDI is prepared after each add. No IEDU complement or stock
                // notice is checked for composites.
                if (GetTipoComprobanteSat?.ToEnumSat33 == c_TipoDeComprobante.T)
                    PrepararCfdiTraslado();

                RealizarCuentas(true);
                //Limpiamos el campo de texto para que se habilite el camp de código barras
                teProducto.Text = String.Empty;
                //obligamos a que la grid se recargue
                //ya que no se está actualizando de ninguna forma
                gcVentas.RefreshData();
                teProducto.Focus();
            }
            catch (Exception ex)
            {
                // The user sees the exception message, and the exception is then passed to the
                // kernel handler with the flags shown.
                XtraMessageBox.Show("Ocurrio un problema al agregar un Producto Compuesto. Detalles:" + Environment.NewLine + ex.Message, "Notificación",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
        }

        /// <summary>
        /// Evento que detecta cuando se presiona un botón en el control de texto Producto
        /// si la tecla es el RETORNO Buscara en los 4 catálogos del sistema, PRODUCTO, SERVICIO, PLAN DE PENSIONES
        /// USO INTERNO. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TeProductoKeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key triggers a search, so other keystrokes just edit the text.
            if (e.Key != Key.Return)
                return;

            // While either background worker is busy, the search is skipped so that it does not
            // run against data that is still loading.
            if (_workerCargaInfoInicial.IsBusy)
                return;
            if (_workerConexion.IsBusy)
                return;
            // A disabled box or text that is empty or only blanks does not start a search.
            if (false == teProducto.IsEnabled)
                return;
            if (teProducto.Text.Trim().Equals(string.Empty))
                return;

            // The code search is delegated to BuscaProductoCodigo. It is expected to reach one of
            // the adders above when the code is found.
            BuscaProductoCodigo(1, 0);
        }

    }
}
