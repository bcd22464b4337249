/*
 * Drives the point-of-sale screen's menus, the CFDI 3.3 preview and several editor events.
 * RecalculaTotal copies the amount editors into shared decimal fields and writes the rounded total
 * back to seTotal. GeneraPreliminar33 merges the user's addenda with generated ones and sends the
 * built voucher to a preview. Sensitive menus first look for a permission key in the logged user's
 * profile and otherwise ask another user to authorize through FAutoriza. Loading a quotation
 * clears the active sale, copies or re-adds its lines, then recalculates through RealizarCuentas.
 * The product, service and client forms pause _timerConexion while they are open.
 */
using eEmpresaPyME.forms.bodega.ProductosCompuestos;
using NominaKernel.formas.PuntoVenta;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.XtraEditors;
using LandaNia.Addendas;
using LandaNia.Cfdi.v33;
using DRATELIN.Process;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.bodega;
using eEmpresaPyME.forms.essentials;
using pymeClient.Bc.Cfd32;
using pymeClient.entities.orm.ef.Cfd33;
using pymeClientPerformance.utilsStandalone;
using static eEmpresaPyME.utils.Auxiliares;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    /// <summary>
    /// Interaction logic for TPVCfdi.xaml
    /// </summary>
    public partial class TPVCfdi : System.Windows.Controls.UserControl
    {

        #region funciones_privadas

        /// <summary>
        /// Copies each amount editor into its field and rebuilds the total: subtotal plus IVA,
        /// _hospedaje and IEPS, minus discount, the 2-millar and 5-millar amounts and both
        /// retentions. _hospedaje is not read from an editor here, so it keeps whatever value it
        /// was last given. Example with _hospedaje at 0: subtotal 100, IVA 16, IEPS 0, discount 10,
        /// 2-millar 0.2, 5-millar 0.5 and no retentions gives 105.30.
        /// </summary>
        private void RecalculaTotal(bool forzar = false)
        {
            // The _realizandoCuentas flag suppresses this recalculation, and forzar = true runs it
            // anyway.
            if (_realizandoCuentas && !forzar) return;
            _subtotal = seSubtotal.Value;
            _iva = seIva.Value;
            _retIsr = seRetIsr.Value;
            _retIva = seRetIva.Value;
            _descuento = seDescuentoTotal.Value;
            _dTotalIeps = seIeps.Value;
            _dos = se2Millar.Value;
            _cinco = se5Millar.Value;
            _total = _subtotal + _iva + _hospedaje + _dTotalIeps - _descuento - _dos - _cinco - _retIsr - _retIva;
            // Decimal.Round with two digits uses banker's rounding, so 105.305 becomes 105.30 and
            // 105.315 becomes 105.32. The same value is stored in _total and shown in seTotal.
            _total = seTotal.Value = Decimal.Round(_total, 2);            
        }

        /// <summary>
        /// Validates the CFDI 3.3 requirements and builds the addenda list. It then passes the
        /// voucher from GeneraComprobanteCfdi33, with listaComplementos and that list, to
        /// InstanceForPreliminar and shows the result through MostrarFactura. Exceptions go to
        /// HandleKernelException.
        /// </summary>
        public void GeneraPreliminar33()
        {
            try
            {
                if (!ComprobarRequistosCfdi33()) return;
                // Works on a new list, so the addenda generated below are never added to
                // listaAdendas itself. The new list holds the same addenda objects.
                List<object> bk = new List<object>();
                bk.AddRange(listaAdendas);
                // Any constructor addenda already in the user's list is dropped, so the preview
                // carries at most one, and only the one built on the next line.
                bk.RemoveAll(x => x is AddendaDrateLinConstructora);
                // Added only when the 2-millar or the 5-millar check is ticked. It carries the
                // estimate, the amortization and the current seTotal.
                if (chb2Millar.IsChecked.Value || chb5Millar.IsChecked.Value) bk.Add(new AddendaDrateLinConstructora { Estimacion = seEstimacion.Value, Amortizacion = seAmortizacion.Value, Total = seTotal.Value });
                // A footer legend set through BtnLeyenda_OnClick travels as its own addenda
                // object. An empty or null legend adds nothing.
                if (!String.IsNullOrEmpty(_leyendaPiePagina))
                {
                    AddendaDrateLinLeyenda o = new AddendaDrateLinLeyenda();
                    o.LeyendaPiePagina = _leyendaPiePagina;
                    if (bk == null) bk = new List<object>();
                    bk.Add(o);
                }

                // GeneraComprobanteCfdi33 is called only after the requirements check has passed
                // and bk is complete. listaComplementos is passed as it stands.
                pymeClientPerformance.forms.empresarial.facturacion.TipoArchivosExportarCFDI.MostrarFactura(CFDIProcess.InstanceForPreliminar(GeneraComprobanteCfdi33(), listaComplementos, bk), true);

            }
            catch (Exception exception)
            {
                exception.HandleKernelException();
            }
            finally
            {
                // Runs on success, after a handled exception and after the early return from a
                // failed requirements check, so the screen is re-enabled in every case.
                Habilitar();
            }

        }
        
        #endregion

        #region eventos

        /// <summary>
        /// The preview runs only when the type combo's selected index is above 1. Lower indexes do
        /// nothing.
        /// </summary>
        private void BPreliminarClick(object sender, System.Windows.RoutedEventArgs e)
        {
            
            if (cbeTipo.SelectedIndex > 1)
                GeneraPreliminar33();
        }

        /// <summary>
        /// Opens the button's own context menu on a normal click. A sender that is not a button, or
        /// a button without a ContextMenu, is ignored.
        /// </summary>
        private void BtnOpcionesPv_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            System.Windows.Controls.Button o = sender as System.Windows.Controls.Button;
            if (o?.ContextMenu != null)
                o.ContextMenu.IsOpen = true;
        }

        /// <summary>
        /// Edits the prices of the first selected sale line through FCalculaPrecioVenta. If the
        /// user lacks the permission key, another user must authorize in FAutoriza, and a refusal
        /// ends the handler before the grid is read.
        /// </summary>
        private void MiEditar_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            UsuarioXpo usAutor = _usuarioLogeado;
            // The same permission check, with a different key, guards the complement, addenda and
            // quotation menus.
            if (!_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-03-09").Equals(true)))
            {
                FAutoriza autorizaE = new FAutoriza(_session, "EMPRESA-03-03-09")
                {
                    TituloVentana = "Autoriza editar precio"
                };
                autorizaE.ShowDialog();
                if (!autorizaE.Autorizo) return;
                usAutor = autorizaE.UsuAutorizo;
            }


            try
            {
                // Only the first selected row is edited, even when several are selected. A row
                // that is not a ProductovendidoAux ends the handler.
                var row = gcVentas.GetRow(gcVentas.GetSelectedRowHandles()[0]) as ProductovendidoAux;
                if (row == null)
                    return;
                // Compound products are refused here: the user is told to change their price in
                // the compound product module, and focus goes back to the product box.
                if (row.TipoItem == (int)TipoItem.ProductoCompuesto)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Para modificar el Precio Unitario de un \"PRODUCTO COMPUESTO\" debe hacerlo en el modulo correspondiente, utilice el menu de arriba.",
                   "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    teProducto.Focus();
                    return;
                }
                
                // The dialog receives the line's unit price, unit discount and discount rate, unit
                // IVA and rate, unit IEPS and rate, and quantity.
                FCalculaPrecioVenta fEditar = new FCalculaPrecioVenta(row.PrecioUnitario, row.TotalDescuentoUnitario, row.Descuento, row.TotalIvaUnitario, row.TasaIva, row.TotalIepsUnitario, row.TasaIEPS, false, row.TotalProductos);
                fEditar.ShowDialog();
                // The grid is refreshed as soon as the dialog closes, whether or not the changes
                // were accepted.
                gcVentas.RefreshData();
                if (fEditar.AceptaCambios)
                {
                    // Without AplicarTotales, the line's unit values are replaced and its amount
                    // is recomputed. With it, only the line's IVA and IEPS totals are set and the
                    // header totals are rebuilt directly.
                    if (!fEditar.PrecioCalculadoResult.AplicarTotales)
                    {
                        row.CalculoSobrePU = true;                        
                        row.PrecioUnitario = fEditar.PrecioCalculadoResult.PrecioDeseadoSinImpuestos;
                        row.TotalDescuentoUnitario = fEditar.PrecioCalculadoResult.Descuento;
                        row.TotalIvaUnitario = fEditar.PrecioCalculadoResult.Iva;
                        row.TotalIepsUnitario = fEditar.PrecioCalculadoResult.Ieps;
                        row.Descuento = fEditar.PrecioCalculadoResult.TasaDescuento;
                        // Importe is the pre-tax unit price times the quantity, rounded to 2
                        // decimals. For example, 12.345 × 3 = 37.035, which rounds to 37.04.
                        row.Importe = Decimal.Round(fEditar.PrecioCalculadoResult.PrecioDeseadoSinImpuestos * row.TotalProductos, 2);
                    }
                    else
                    {
                        row.IVA =  fEditar.PrecioCalculadoResult.Iva;
                        row.IEPS = fEditar.PrecioCalculadoResult.Ieps;
                        // The header IVA and IEPS editors get the sums over all lines, and
                        // RecalculaTotal then rebuilds the total from the editors. The return
                        // skips the RealizarCuentas call below.
                        seIva.Value = _listaProductosVenAux.Sum(x => x.IVA);
                        seIeps.Value = _listaProductosVenAux.Sum(x => x.IEPS);
                        RecalculaTotal();
                        return;
                    }                    
                }
                // Reached after accepted unit-price changes and also when the dialog was
                // cancelled.
                RealizarCuentas(true);
            }
            catch (Exception tVentasActiva)
            {
                // The user sees the message first, and the exception is then also passed to
                // HandleKernelException.
                XtraMessageBox.Show("Ocurrio un problema al editar un productos/servicios. Detalles:" + Environment.NewLine + tVentasActiva.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tVentasActiva.HandleKernelException();
            }
        }

        /// <summary>
        /// Each of the four sale menus suspends the active sale, switches to slot 1 to 4 and
        /// returns focus to the product box.
        /// </summary>
        private void MenuVenta1_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            // SupenderVenta receives _ventaActiva before CambiarVenta changes it, so these two
            // calls must stay in this order.
            SupenderVenta(_ventaActiva);
            CambiarVenta(1);
            teProducto.Focus();
        }

        private void MenuVenta2_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            SupenderVenta(_ventaActiva);
            CambiarVenta(2);
            teProducto.Focus();
        }

        private void MenuVenta3_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            SupenderVenta(_ventaActiva);
            CambiarVenta(3);
            teProducto.Focus();
        }

        private void MenuVenta4_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            SupenderVenta(_ventaActiva);
            CambiarVenta(4);
            teProducto.Focus();
        }

        /// <summary>
        /// The connection timer stays paused while the modal product form is open. The item list is
        /// reloaded through BActualizaItemsClick before the timer restarts.
        /// </summary>
        private void MenuProductoNuevo_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {                        
            _timerConexion.Stop();
            FRegistroProductos r = new FRegistroProductos(null);
            r.ShowDialog();            
            BActualizaItemsClick(null, null);
            _timerConexion.Start();
        }
        /// <summary>
        /// Product and service search both go through SbBuscarProClick.
        /// </summary>
        private void MenuProductoBuscar_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {            
            SbBuscarProClick(null, null);
        }

        /// <summary>
        /// Client registration pauses _timerConexion like the product form, but it does not reload
        /// the item list afterwards.
        /// </summary>
        private void MenuClienteNuevo_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {            
            _timerConexion.Stop();
            RegistrarClientes clientes = new RegistrarClientes(_session)
            {                
            };
            clientes.ShowDialog();
            _timerConexion.Start();
        }
        private void MenuClienteBuscar_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            SbBuscarCliClick(null, null);
        }

        /// <summary>
        /// After the permission or authorization step, opens ComplementosFacturacion over the
        /// complement and addenda lists.
        /// </summary>
        private void MenuComplemento_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            UsuarioXpo usAutor = _usuarioLogeado;
            if (!_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-03-02-02").Equals(true)))
            {
                FAutoriza autorizaE = new FAutoriza(_session, "EMPRESA-03-03-02-02")
                {
                    TituloVentana = "Autoriza complementos"
                };
                autorizaE.ShowDialog();
                if (!autorizaE.Autorizo) return;
                usAutor = autorizaE.UsuAutorizo;
            }

            // Both lists are created if null because the dialog takes them by ref and can fill or
            // replace them. GeneraPreliminar33 later reads whatever they hold.
            if (listaAdendas == null) listaAdendas = new List<object>();
            if (listaComplementos == null) listaComplementos = new List<object>();
            ComplementosFacturacion v = new ComplementosFacturacion(ref listaComplementos, ref listaAdendas, _empresa.NoAutorizacion, _empresa.FechaAutorizacion, _empresa.LeyendaDonataria);
            EmpresaSingleton.LoadIconDelegate(v);
            v.ShowDialog();
        }

        /// <summary>
        /// Opens the same dialog as the complement menu, under another permission key. Only
        /// listaAdendas is created here, and listaComplementos is passed by ref as it stands.
        /// </summary>
        private void MenuAdenda_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            UsuarioXpo usAutor = _usuarioLogeado;
            if (!_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-03-02-03").Equals(true)))
            {
                FAutoriza autorizaE = new FAutoriza(_session, "EMPRESA-03-03-02-03")
                {
                    TituloVentana = "Autoriza adenda"
                };
                autorizaE.ShowDialog();
                if (!autorizaE.Autorizo) return;
                usAutor = autorizaE.UsuAutorizo;
            }
            if (listaAdendas == null) listaAdendas = new List<object>();
            ComplementosFacturacion v = new ComplementosFacturacion(ref listaComplementos, ref listaAdendas, _empresa.NoAutorizacion, _empresa.FechaAutorizacion, _empresa.LeyendaDonataria);
            EmpresaSingleton.LoadIconDelegate(v);
            v.ShowDialog();
        }

        private void MenuAvisos_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            new FPanelAvisos(_session).ShowDialog();
        }

        /// <summary>
        /// Pauses the timer and reloads items like the product form, but with the service
        /// registration form.
        /// </summary>
        private void MenuNuevoServicio_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            _timerConexion.Stop();
            new RegistrarServicio(null).ShowDialog();            
            BActualizaItemsClick(null,null);
            _timerConexion.Start();
        }
        private void MenuBuscarServicio_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            SbBuscarProClick(null, null);
        }
        /// <summary>
        /// Unlike the product and service forms, the compound product form runs without pausing
        /// _timerConexion. The item list is still reloaded afterwards.
        /// </summary>
        private void MenuCompuestoNuevo_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            new FProComp(_session).ShowDialog();            
            BActualizaItemsClick(null, null);
        }
        private void MenuCompuestoBuscar_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            BProCompClick(null,null);
        }

        /// <summary>
        /// Replaces the active sale with the first quotation picked in FCotizaciones; any other
        /// selected quotations are ignored. The user chooses between keeping the quoted prices,
        /// which copies each stored line, and re-adding each line by its code from current catalog
        /// data.
        /// </summary>
        private void MenuCotizaciones_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            UsuarioXpo usAutor = _usuarioLogeado;
            if (!_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-03-02-04").Equals(true)))
            {
                FAutoriza autorizaE = new FAutoriza(_session, "EMPRESA-03-03-02-04")
                {
                    TituloVentana = "Autoriza cotizar"
                };
                autorizaE.ShowDialog();
                if (!autorizaE.Autorizo) return;
                usAutor = autorizaE.UsuAutorizo;
            }


            FCotizaciones fC = new FCotizaciones(_session);
            fC.ShowDialog();
            List<CotizacionXpo> lista = fC.GetSeleccionados;
            // Nothing happens unless the dialog was accepted and returned at least one quotation.
            if (fC.ACEPTO && lista != null && lista.Count > 0)
            {                
                if (XtraMessageBox.Show("Se perdera eliminará la venta activa ¿Desea continuar?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                // The active sale is cleared only after the user confirms the loss.
                Limpia(_ventaActiva);
                CotizacionXpo co = lista.FirstOrDefault();
                ClienteXpo clien = co.Cliente;
                // The quotation's client, when present, becomes the selected client before the
                // lines are loaded.
                if (clien != null)
                {
                    _clienteXpoSel = clien;
                    SeleccionarCliente(_clienteXpoSel);
                }

                // The prompt shows the days since the quote was issued with two decimals. For
                // example, 36 hours shows as 1.50.
                bool opTn = XtraMessageBox.Show("Dias transcurridos desde la cotización [" + (DateTime.Now - co.FechaExpedicion).TotalDays.ToString("n2") + "]" + Environment.NewLine + "¿Desea consevar los precios de la cotizacion?",
                 "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

                IEnumerable<ProductocotizadoXpo> lProductos = co.Productocotizados.Cast<ProductocotizadoXpo>();
                // The first '|'-separated part of AutorizaCambioPrecioDec is parsed as a user id,
                // and that user is loaded as _usuarioAutorizoCambioPrecio. For example, "15|…"
                // loads user 15, while a non-numeric first part leaves the field unchanged.
                if (!String.IsNullOrEmpty(co.AutorizaCambioPrecioDec))
                {
                    long idUser;
                    if (long.TryParse(co.AutorizaCambioPrecioDec.Split('|')[0], out idUser)) _usuarioAutorizoCambioPrecio = _session.GetObjectByKey<UsuarioXpo>(idUser);
                }

                if (opTn)
                {
                    foreach (ProductocotizadoXpo item in lProductos)
                    {                        
                        // Copies the quoted line field by field with its stored prices and taxes.
                        // DescripcionProdServSat is left empty, and ClaveUnidadSat comes from
                        // ClaveUnidadcSat.
                        var auxV = new ProductovendidoAux
                        {
                            Descripcion = item.Descripcion,
                            Nombre = item.Nombre,                            
                            IsEliminado = item.IsEliminado,
                            PrecioUnitario = item.PrecioUnitario,
                            Importe = item.Importe,
                            Descuento = item.Descuento,
                            CalculoSobrePU = item.CalculoSobrePU,
                            Codigo = item.Codigo,
                            DescuentoTotal = item.TotalDescuento,
                            IEPS = item.TotalIeps,
                            IVA = item.IVA,
                            AplicaIsh = item.AplicaIsh,
                            PrecioCompra = item.PrecioCompra,
                            PrecioCompraIva = item.PrecioCompraIva,
                            PrecioUnitarioOriginal = item.PrecioUnitarioOriginal,
                            TotalIvaRet = item.TotalIvaRet,
                            TasaDescuentoGral = item.TasaDescuentoGral,
                            TasaIEPS = item.TasaIEPS,
                            TasaIsh = item.TasaIsh,
                            TasaIva = item.TasaIva,
                            TasaIvaRet = item.TasaRetIva,
                            TipoImpuesto = item.TipoImpuesto,
                            TipoItem = item.TipoItem,
                            TotalDescuentoUnitario = item.TotalDescuentoUnitario,
                            TotalIsh = item.TotalIsh,
                            TotalIepsUnitario = item.TotalIepsUnitario,
                            TotalIvaUnitario = item.TotalIvaUnitario,
                            TotalProductos = item.TotalProductos,
                            UnidadMedida = item.UnidadMedida,
                            Utilidad = item.Utilidad,
                            IdProducto = item.IdProducto,
                            TotalIsrRet = item.TotalIsrRet,
                            TasaIsrRet = item.TasaIsrRet,
                            IdClaveProdServSat = item.IdClaveProdServSat,
                            ClaveProdServSat = item.ClaveProdServSat,
                            TotalIvaRetUnitario = item.TotalIvaRetUnitario,
                            RetieneIsr = item.RetieneIsr,
                            TotalIsrRetUnitario = item.TotalIsrRetUnitario,
                            RetieneIva = item.RetieneIva,
                            IsIvaExcento = item.IsIvaExcento,
                            IsIvaTasa0 = item.IsIvaTasa0,
                            ClaveUnidadSat = item.ClaveUnidadcSat,
                            IdClaveUnidadSat = item.IdClaveUnidadSat,
                            DescripcionProdServSat = "",                            
                        };
                        // Components of a compound line are converted by CrearNuevaListaPvAux and
                        // appended to the new line's Componentes list.
                        if (item.Componentes != null)
                            auxV.Componentes.AddRange(CrearNuevaListaPvAux(item.Componentes.Cast<ProductocotizadoXpo>().ToList()));
                        _listaProductosVenAux.Add(auxV);
                    }

                    // After copying stored lines, RealizarCuentas runs with false. The catalog
                    // branch below uses true.
                    RealizarCuentas(false);
                }
                else
                {
                    // Each code is looked up in this order: stock in the selected branch's
                    // warehouse when inventories are used, then a plain item, then a compound
                    // item. The first match is reloaded and added.
                    foreach (ProductocotizadoXpo item in lProductos)
                    {
                        string codigo = item.Codigo;
                        long idSucursal = _sucSel.IdSucursal;
                        if (EmpresaSingleton.Configuracion.UsaIventarios)
                        {
                            AlmacenXpo almacenXpo = new AlmacenManagementXpo(_session).ToSelectByCodigoSuc(codigo, idSucursal, _session);
                            if (almacenXpo != null)
                            {
                                almacenXpo.ReloadF();
                                // Warehouse and plain items keep the quoted quantity.
                                AgregaAlmacen(almacenXpo, item.TotalProductos);
                            }
                            else
                            {
                                ItemXpo itemXpo = new ItemManagementXpo(_session).ToSelectItemByCodigo(codigo, _session);
                                if (itemXpo != null)
                                {
                                    itemXpo.ReloadF();
                                    AgregaItem(itemXpo, item.TotalProductos);
                                }
                                else
                                {
                                    ItemCompXpo itemCompXpo = new ItemCompManagementXpo(_session).ToSelectByCodigoXpo(codigo, _session);
                                    if (itemCompXpo != null)
                                    {
                                        itemCompXpo.ReloadF();
                                        // Compound items are added without passing the quoted
                                        // quantity.
                                        AgregarItemComp(itemCompXpo);
                                    }
                                    else
                                    {
                                        // An unmatched code only shows a notice and refocuses the
                                        // product box. The loop goes on with the remaining lines.
                                        XtraMessageBox.Show("<size=12>NO SE ENCONTRÓ NINGUN PRODUCTO/SERVICIO CON ESE CÓDIGO." + Environment.NewLine + " O NO SE HA DISTRIBUIDO PRODUCTO PARA ESTA SUCURSAL.</size>", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        teProducto.Focus();
                                        teProducto.SelectAll();
                                    }
                                }
                            }
                        }
                        else
                        {
                            ItemXpo itemXpo = new ItemManagementXpo(_session).ToSelectItemByCodigo(codigo, _session);
                            if (itemXpo != null)
                            {
                                itemXpo.ReloadF();
                                AgregaItem(itemXpo, item.TotalProductos);
                            }
                            else
                            {
                                ItemCompXpo itemCompXpo = new ItemCompManagementXpo(_session).ToSelectByCodigoXpo(codigo, _session);
                                if (itemCompXpo != null)
                                {
                                    itemCompXpo.ReloadF();
                                    AgregarItemComp(itemCompXpo);
                                }
                                else
                                    XtraMessageBox.Show("<size=14>NO SE ENCONTRÓ NINGUN PRODUCTO/SERVICIO CON ESE CÓDIGO.</size>", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                    }
                    RealizarCuentas(true);
                }
                // The grid is refreshed once after either branch.
                gcVentas.RefreshData();
                teProducto.Focus();
            }
        }


       
        
        
        /// <summary>
        /// The legend dialog opens with the current legend. Whatever it reports when closed
        /// replaces _leyendaPiePagina, which GeneraPreliminar33 later turns into an addenda.
        /// </summary>
        private void BtnLeyenda_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            FLeyendaPiePaginaTpv fLeyendaPiePagina = new FLeyendaPiePaginaTpv();
            fLeyendaPiePagina.Leyenda = _leyendaPiePagina;
            fLeyendaPiePagina.ShowDialog();            
            _leyendaPiePagina = fLeyendaPiePagina.Leyenda;            
        }

        /// <summary>
        /// Keeps calling GetFolioCandidato while it returns null and the user answers Yes.
        /// Declining resets cbeTipo to index 0 and leaves the series list and folio box unchanged.
        /// </summary>
        private void ComboSerie_OnEditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            try
            {
                while (true)
                {
                    _folioSeleccionado = GetFolioCandidato();
                    if (_folioSeleccionado == null)
                    {
                        if (XtraMessageBox.Show("Ocurrio un problema al obtener el consecutivo de la serie seleccionada. ¿Desea intentarlo de nuevo?", "Notificación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            continue;
                        }
                        cbeTipo.SelectedIndex = 0;
                        return;
                    }
                    break;
                }
                

                // On success, the series combo is refilled from FolioBc and txtFolio shows the
                // candidate folio number.
                List<string> seriesAux = new FolioBc().ObtenerSeries();
                comboSerie.Items.Clear();
                comboSerie.Items.AddRange(seriesAux.ToArray());
                txtFolio.Text = _folioSeleccionado.Numero.ToString();
            }
            catch (Exception tipo)
            {
                tipo.HandleKernelException();
            }
        }

        /// <summary>
        /// Cancels a change to an empty value, or to any value that is not a UsoCfdiSat, and
        /// returns focus to the editor.
        /// </summary>
        private void SearchUsoCfdi_OnEditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            UsoCfdiSat usoCfdiSat = e.NewValue as UsoCfdiSat;
            if (usoCfdiSat == null)
            {
                e.IsCancel = true;
                e.Handled = true;
                DevExpress.XtraEditors.XtraMessageBox.Show("<size=12>Debe seleccionar una opción.</size>",
                        "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, DevExpress.Utils.DefaultBoolean.True);
                searchUsoCfdi.Focus();
            }
            else
            {
                // Also cancels a use marked "No" for legal entities when the client's RFC has 12
                // characters, the RFC length SAT gives personas morales. The check reads
                // _clienteXpoSel.RFC, so it relies on a client already being selected.
                if (usoCfdiSat.AplicaPersonaMoral.Equals("No") && _clienteXpoSel.RFC.Length == 12)
                {
                    e.IsCancel = true;
                    e.Handled = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show("<size=12>La opcion seleccionada solo aplica para \"PERSONAS FISICAS\".</size>",
                            "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, DevExpress.Utils.DefaultBoolean.True);
                    searchUsoCfdi.Focus();
                }
            }
        }

        /// <summary>
        /// Payment conditions are hidden first and shown again only for income (I) or expense (E)
        /// vouchers. A transfer (T) voucher also calls PrepararCfdiTraslado. Totals are then
        /// recomputed with RealizarCuentas(true) for every type.
        /// </summary>
        private void SearchTipoComprobante_OnEditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            layoutCondicionesDePago.Visibility = Visibility.Hidden;            
            if (GetTipoComprobanteSat != null && (GetTipoComprobanteSat.ToEnumSat33 == c_TipoDeComprobante.E ||
                                                  GetTipoComprobanteSat.ToEnumSat33 == c_TipoDeComprobante.I))
                layoutCondicionesDePago.Visibility = Visibility.Visible;

            if (GetTipoComprobanteSat != null && GetTipoComprobanteSat.ToEnumSat33 == c_TipoDeComprobante.T)
                PrepararCfdiTraslado();
            RealizarCuentas(true);
        }        

        private void LayoutGroupCfdiRelacionado_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Blocks toggling the advance checkbox while no payment method is chosen or the method
        /// code is PUE, in any letter case.
        /// </summary>
        private void CheckAnticipo_OnEditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if ((GetMetodoPagoSat == null || GetMetodoPagoSat.Clave.ToUpper().Equals("PUE")))
                e.IsCancel = true;
        }

        /// <summary>
        /// Shows the advance checkbox only for the PPD method and only when the type combo's index
        /// is above 1. At lower indexes, its visibility is left as it was.
        /// </summary>
        private void SearchMetodoPagoSat_OnEditValueChanged(object sender, EditValueChangedEventArgs e)
        {            
            if (cbeTipo.SelectedIndex > 1)
            {
                checkAnticipo.Visibility = GetMetodoPagoSat != null && GetMetodoPagoSat.Clave.ToUpper().Equals("PPD")
                    ? Visibility.Visible
                    : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Opens the IEDU complement editor for the first selected line, but only when
        /// DebeIncluirConceptoComplementoIedu accepts its upper-cased product key; a null key is
        /// passed as null. The row goes to FComplementoIedu by ref, so the dialog can change the
        /// line itself.
        /// </summary>
        private void miEditarComplementoIedu_OnClick(object sender, RoutedEventArgs e)
        {
            var handles = gcVentas.GetSelectedRowHandles();
            if (handles == null || handles.Length == 0) return;
            var row = gcVentas.GetRow(handles[0]) as ProductovendidoAux;
            if (row == null) return;
            if (DebeIncluirConceptoComplementoIedu(row.ClaveProdServSat?.ToUpper()))
            {
                FComplementoIedu f = new FComplementoIedu(null, ref row, null);
                f.ShowDialog();
            }
        }

        #endregion

    }

}
