/*
 * Runs when the background load of the point-of-sale startup data finishes. If the load failed or
 * was cancelled, it only shows a reconnect message. Otherwise it builds the company header, shows
 * the optional cash-entry dialog, fills the sale-type combo and the SAT catalog lookups, and
 * selects the general-public customer. It then preloads the sale from one of three sources:
 * related CFDIs (DocumentosRelacionados with TipoRelacionSat), sales to invoice (VentasAFacturar)
 * or orders to invoice (PedidosFacturar). If none of these is present, it applies the configured
 * default sale type. The _asignado and _realizandoCuentas flags are raised while the form is
 * filled and cleared at the end, just before the connection timer starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DRATELIN.Process;
using LandaNia;
using LandaNia.Cfdi.v32;
using LandaNia.Cfdi.v33;
using LandaNia.Utils;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using DevExpress.Xpo;
using eEmpresaPyME.forms.essentials;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using cmc = entities.dao.empresarial.ClienteManagementXpo;
using ci = eEmpresaPyME.entities.dao.empresarial.Bodega.ItemManagementXpo;
using pymeClient.entities.orm.ef.Cfd33;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    /// <summary>
    /// Lógica de interacción para TPVCfdi.xaml
    /// </summary>
    public partial class TPVCfdi
    {
        /// <summary>
        /// Completion handler of the initial-load BackgroundWorker. It runs on the UI thread, which
        /// is why it can touch the controls directly.
        /// </summary>
        private void LoadCompleteWorkerCargaInfoInicial(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled or failed load leaves the form without enabling anything, so the user
            // can only close it.
            if (e.Cancelled || e.Error != null)
            {
                lbDatosEmpresa.Foreground = Brushes.DarkRed;
                lbDatosEmpresa.Content = "CIERRE EL PUNTO DE VENTA Y VUELVA A INTENTAR CUANDO SE RESTABLEZCA LA CONEXIÓN.";
            }
            else
            {
                // This flag stays set for the whole fill. The early returns below (no company, or
                // no selected branch) leave it true, and on those paths the connection timer is
                // never started.
                _asignado = true;
                // Without company data, nothing else is set up and the form stays disabled.
                if (_empresa == null) return;
                lbDatosEmpresa.Content = _empresa.RazonSocial
                                         + " (" + _empresa.RFC + ")" + Environment.NewLine;
                if (_empresa.Direccion != null)
                {
                    lbDatosEmpresa.Content += _empresa.Direccion.DireccionString;
                }
                if (_sucSel == null) return;
                // When a branch is selected, this overwrites the header written above. The name
                // comes from the logged user's branch, but the address comes from _sucSel, and the
                // address is left empty when it is null.
                lbDatosEmpresa.Content = _empresa.RazonSocial
                                         + " (" + _empresa.RFC + ")" + ". Suc. " + _usuarioLogeado.Sucursal.Nombre + Environment.NewLine;
                lbDatosEmpresa.Content += _sucSel.Direccion?.DireccionString;
                // The logo is loaded only when the company has a stored image. Its bytes are
                // turned into an image source by ImageFromBuffer.
                if (_empresa.Imagen != null)
                    ieLogoEmpresa.Source = ImageFromBuffer(_empresa.Imagen.ContentBytes);
                // ShowDialog blocks, so all the setup below waits until the cash-entry dialog is
                // closed.
                if (EmpresaSingleton.Configuracion.SolicitarIngreso)
                {
                    var fIngreso = new FIngresoEfectivo(_session, 1); fIngreso.ShowDialog();
                }
                Habilitar();
                // The general-public customer is the default receiver. Later branches replace it
                // only when they find a specific customer.
                _clienteXpoSel = _clientePublicoGeneralXpoSel;
                SeleccionarCliente(_clienteXpoSel);
                // The item order defines the indices used below: 0 is a normal sale, 1 is a credit
                // sale and 2 is the CFDI v3.3 invoice. Index 2 exists only when the user's profile
                // holds the permission key checked next.
                cbeTipo.Items.Clear();
                cbeTipo.Items.Add("Venta normal.");
                cbeTipo.Items.Add("Venta a crédito.");
                //PERMISOS PARA FACTURAR CON VERSION 3.3
                if (_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-03-06")))
                {
                    cbeTipo.Items.Add("Factura CFDI v3.3");
                }
                // Hides the controls that the normal sale types do not use, and turns off ISH
                // through DesactivaIsh. The sale-type change handler can show them again.
                chb2Millar.Visibility = Visibility.Hidden;
                chb5Millar.Visibility = Visibility.Hidden;
                lciAmortizacion.Visibility = Visibility.Hidden;
                lciEstimacion.Visibility = Visibility.Hidden;
                lcgFolio.Visibility = Visibility.Collapsed;
                DesactivaIsh();
                //Catálogos v3.3
                this.searchMetodoPagoSat.ItemsSource = _listaMetodoPagoSat;
                this.searchMetodoPagoSat.RefreshData();
                // The payment method and the voucher type default to the first catalog entry, or
                // to null when the list is empty.
                this.searchMetodoPagoSat.EditValue = this._listaMetodoPagoSat.FirstOrDefault();
                this.searchUsoCfdi.ItemsSource = _listaUsoCfdiSat;
                this.searchUsoCfdi.RefreshData();
                // The CFDI use defaults to the entry whose clave is "G03". It becomes null if that
                // entry is not in the list.
                this.searchUsoCfdi.EditValue = this._listaUsoCfdiSat.FirstOrDefault(x => x.Clave.Equals("G03"));
                this.searchTipoComprobante.ItemsSource = _listaTipoComprobanteSat;
                this.searchTipoComprobante.RefreshData();
                this.searchTipoComprobante.EditValue = this._listaTipoComprobanteSat.FirstOrDefault();
                //Asigna Lista Metodos pago
                if(this._vCobrar!=null)
                    this._vCobrar.ListaFormaPagoSat = this._listaFormaPagoSat;
                // This flag is held true while the totals and controls are preloaded below, and it
                // is cleared near the end of the handler.
                _realizandoCuentas = true;
                //Cfdi Relacionado
                if (DocumentosRelacionados != null && TipoRelacionSat != null)
                {
                    //activa combobox de tipo factura CFDI
                    cbeTipo.SelectedIndex = 2;
                    // Shows a summary line with the count of related CFDIs and the relation type.
                    // Clicking the line opens a context menu with one entry per document.
                    LayoutGroupCfdiRelacionado.Visibility = Visibility.Visible;
                    txtCfdiRelacionado.Text = "Total CFDI's Relacionados [" + DocumentosRelacionados.Count + "] Tipo de relación [" +
                        TipoRelacionSat.Clave + " - " + TipoRelacionSat.Descripcion + "]";
                    txtCfdiRelacionado.MouseLeftButtonUp += (o, args) =>
                    {
                        ContextMenuCfdisRelacionados.IsOpen = true;
                    };
                    // Each menu entry shows the folio, date, UUID and total of one related
                    // document. Clicking it opens that CFDI.
                    foreach (CFDIProcess documentoRelacionado in DocumentosRelacionados)
                    {
                        var elementCfdiRel = new MenuItem
                        {
                            Header = "Folio [" + documentoRelacionado.FolioString + "] | " +
                                    documentoRelacionado.FechaExpedicion.ToString("dd / MM / yyyy HH: mm: ss") + " | " +
                                    documentoRelacionado.UUID+" | "+documentoRelacionado.Total.ToString("c2"),
                            ToolTip = "DA CLICK PARA MOSTRAR EL CFDI"
                        };
                        elementCfdiRel.Click += (o, args) =>
                        {
                            //Show
                            pymeClientPerformance.forms.empresarial.facturacion.TipoArchivosExportarCFDI.MostrarFactura(
                            documentoRelacionado, false);
                        };
                        ContextMenuCfdisRelacionados.Items.Add(elementCfdiRel);
                    }
                    // The sale menu is disabled while the form is bound to related documents.
                    menuVenta.IsEnabled = false;
                    /*Receptor*/
                    _clienteXpoSel = new cmc(_session).ToSelectByRfcXpo(DocumentosRelacionados.FirstOrDefault()?.ReceptorRfc, _session);
                    if (_clienteXpoSel != null)
                        SeleccionarCliente(_clienteXpoSel);
                    //Receptor
                    
                    /*Para Notas de Crédito, Cargo, Devolución*/
                    if (TipoRelacionSat.Clave.ToUpper().Equals("01")||
                        TipoRelacionSat.Clave.ToUpper().Equals("02") ||
                        TipoRelacionSat.Clave.ToUpper().Equals("04") ||
                        TipoRelacionSat.Clave.ToUpper().Equals("06") ||
                        TipoRelacionSat.Clave.ToUpper().Equals("07"))
                    {
                        //Solo permite seleccionar tipo Egreso o Ingreso
                        this.searchTipoComprobante.ItemsSource =
                            _listaTipoComprobanteSat.FindAll(x => x.Clave.Equals("I") || x.Clave.Equals("E"));
                       
                    }
                    //Nota de Crédito, sustitución
                    if (TipoRelacionSat.Clave.ToUpper().Equals("03"))
                    {
                        //Solo permite seleccionar tipo Ingreso o Traslado
                        this.searchTipoComprobante.ItemsSource =
                            _listaTipoComprobanteSat.FindAll(x => x.Clave.Equals("I") || x.Clave.Equals("T"));
                    }
                    //Solo permite seleccionar traslado
                    if (TipoRelacionSat.Clave.ToUpper().Equals("05"))
                    {
                        //Solo permite seleccionar tipo Traslado
                        this.searchTipoComprobante.ItemsSource =
                            _listaTipoComprobanteSat.FindAll(x => x.Clave.Equals("T"));
                    }
                    //Para Notas de Crédito, Sustitucion, Traslados y Devolución copia los conceptos de la venta

                    if (TipoRelacionSat.Clave.ToUpper().Equals("03") ||
                        TipoRelacionSat.Clave.ToUpper().Equals("04") ||
                        TipoRelacionSat.Clave.ToUpper().Equals("05") ||
                        TipoRelacionSat.Clave.ToUpper().Equals("06"))
                    {
                        {
                            foreach (var cfdiProcess in DocumentosRelacionados)
                            {
                                //Productos Conceptos
                                if (cfdiProcess.ComprobanteV33 != null)
                                {
                                    // Each v3.3 concept's identification number is put in the
                                    // search box, and BuscaProductoCodigo is called with the
                                    // concept's quantity. So a product must still be findable by
                                    // that code to be added.
                                    foreach (ComprobanteConcepto pvelement in cfdiProcess.ComprobanteV33.Conceptos)
                                    {
                                        teProducto.Text = pvelement.NoIdentificacion;
                                        BuscaProductoCodigo(1, pvelement.Cantidad);
                                    }
                                }
                                if (cfdiProcess.ComprobanteV32 != null)
                                {
                                    // v3.2 documents are handled the same way, using the
                                    // lower-case property names of that schema.
                                    foreach (ComprobanteConceptosConcepto pvelement in
                                        cfdiProcess.ComprobanteV32.Conceptos)
                                    {
                                        teProducto.Text = pvelement.noIdentificacion;
                                        BuscaProductoCodigo(1, pvelement.cantidad);
                                    }
                                }
                            }
                        }
                    }
                    /* Para venta por pagar directo*/
                    if (TipoRelacionSat.Clave.ToUpper().Equals("07"))
                        {
                            this.searchMetodoPagoSat.EditValue =
                                 _listaMetodoPagoSat.FirstOrDefault(x => x.Clave.ToUpper().Equals("PPD"));
                        }
                    //Para Sustitucion copia todos lo detalles
                    if (TipoRelacionSat.Clave.ToUpper().Equals("04"))
                    {
                        //Tipo Comprobante
                        if (DocumentosRelacionados.FirstOrDefault()?.ComprobanteV33 != null)
                        {
                            comboSerie.EditValue = DocumentosRelacionados.FirstOrDefault()?.ComprobanteV33.Serie;
                            this.searchTipoComprobante.EditValue =
                                this._listaTipoComprobanteSat.FirstOrDefault(x => x.Clave.Equals(
                                        DocumentosRelacionados.FirstOrDefault()?.ComprobanteV33.TipoDeComprobante.ToString() ?? "I"));
                            this.searchMetodoPagoSat.EditValue =
                                this._listaMetodoPagoSat.FirstOrDefault(
                                    x => x.Clave == DocumentosRelacionados.FirstOrDefault()?.ComprobanteV33.MetodoPago.ToString());
                            this.searchUsoCfdi.EditValue =
                                this._listaUsoCfdiSat.FirstOrDefault(
                                    x => x.Clave == DocumentosRelacionados.FirstOrDefault()?.ComprobanteV33.Receptor.UsoCFDI.ToString());
                        }
                        // If the first document is v3.2, only the series and the voucher type are
                        // copied. Its payment method and CFDI use keep the defaults set above.
                        if (DocumentosRelacionados.FirstOrDefault()?.ComprobanteV32 != null)
                        {
                            comboSerie.EditValue = DocumentosRelacionados.FirstOrDefault()?.ComprobanteV32.serie;
                            this.searchTipoComprobante.EditValue =
                                this._listaTipoComprobanteSat.FirstOrDefault(
                                    x => x.Clave.Equals(DocumentosRelacionados.FirstOrDefault()?.ComprobanteV32.tipoDeComprobante.ToString() ?? "I"));
                        }

                    }
                    //Tipo Sustitución, CFDI Anterior Traslado siempre va ser traslado
                    else if (TipoRelacionSat.Clave.ToUpper().Equals("05"))
                        this.searchTipoComprobante.EditValue =
                                this._listaTipoComprobanteSat.FirstOrDefault(x => x.Clave.Equals("T"));
                    else if (TipoRelacionSat.Clave.ToUpper().Equals("06"))
                    {
                        //Tipo Comprobante
                        if (DocumentosRelacionados.FirstOrDefault()?.ComprobanteV33 != null)
                            comboSerie.EditValue = DocumentosRelacionados.FirstOrDefault()?.ComprobanteV33.Serie;

                        if (DocumentosRelacionados.FirstOrDefault()?.ComprobanteV32 != null)
                            comboSerie.EditValue = DocumentosRelacionados.FirstOrDefault()?.ComprobanteV32.serie;
                    }
                    //Si el asignado no está en los items, toma el primero de los items
                    var tiposPermitidos = this.searchTipoComprobante.ItemsSource as List<pymeClient.entities.orm.ef.Cfd33.TipoComprobanteSat>;
                    if (!tiposPermitidos.Contains(this.searchTipoComprobante.EditValue as pymeClient.entities.orm.ef.Cfd33.TipoComprobanteSat))
                        this.searchTipoComprobante.EditValue = tiposPermitidos.FirstOrDefault();
                    // Clears the search box, which the concept copying above used as input.
                    teProducto.Text = string.Empty;
                }
                // Preloads sales (remisiones) to invoice. The CFDI sale type is selected and its
                // change handler is called directly, so the invoice controls are set up before the
                // lines are added.
                if (VentasAFacturar != null && VentasAFacturar.Any())
                {
                    //activa combobox de tipo factura CFDI
                    cbeTipo.SelectedIndex = 2;
                    CbeTipoSelectedIndexChanged(cbeTipo, null);

                    LayoutGroupCfdiRelacionado.Visibility = Visibility.Visible;
                    // The summary shows the number of sales and the plain sum of their totals.
                    txtCfdiRelacionado.Text = "No. Ventas [" + VentasAFacturar.Count + "] Importe Total [" + VentasAFacturar.Sum(x => x.Total) + "]";
                    txtCfdiRelacionado.MouseLeftButtonUp += (o, args) =>
                    {
                        ContextMenuCfdisRelacionados.IsOpen = true;
                    };
                    // Each sale adds a menu entry and its sold products, and also writes its
                    // totals into the tax and discount editors.
                    foreach (RemisionXpo remision in VentasAFacturar)
                    {
                        var cdfiMenu = new MenuItem
                        {
                            Header = "No. Venta [" + remision.IdComprobante + "] | " + remision.FechaExpedicion.ToString("dd/MM/yyyy HH:mm:ss") + " | " +
                            remision.Cliente.RFC + " | " + remision.Total.ToString("c2"),
                            ToolTip = "DA CLICK PARA VER LOS DETALLES"
                        };
                        cdfiMenu.Click += (o, args) =>
                        {

                        };
                        ContextMenuCfdisRelacionados.Items.Add(cdfiMenu);
                        //Productos
                        var tiendaItem = new ci(_session);
                        // Retentions are cleared on the stored sold-product objects themselves,
                        // before they are converted. The invoice lines therefore start with no ISR
                        // or VAT withholding.
                        foreach (ProductovendidoXpo pvelement in remision.ProductosVendidos.Cast<ProductovendidoXpo>())
                        {
                            pvelement.TasaIsrRet = 0;
                            pvelement.TasaRetIva = 0;
                            pvelement.RetieneIva = false;
                            pvelement.RetieneIsr = false;
                            global::eEmpresaPyME.utils.Auxiliares.ProductovendidoAux pv = global::eEmpresaPyME.utils.Auxiliares.ConvierteProductovendidoXpo(pvelement);
                            // A line without a SAT product key takes the key, its description and
                            // the unit key from the catalog item with the same product id. This
                            // happens only when the item has a complete key. Without a unit of
                            // measure, the unit key becomes null and its id becomes 0.
                            if (pv.IdClaveProdServSat == 0 || string.IsNullOrEmpty(pv.ClaveProdServSat))
                            {
                                var item = tiendaItem.ToSelectXpo(pv.IdProducto, _session);
                                if (item != null)
                                {
                                    if (item.IdClaveProdServSat > 0 && !string.IsNullOrEmpty(item.ClaveProdServSat))
                                    {
                                        pv.IdClaveProdServSat = item.IdClaveProdServSat;
                                        pv.ClaveProdServSat = item.ClaveProdServSat;
                                        pv.DescripcionProdServSat = item.DescripcionProdServSat;
                                        //Clave Unidad
                                        pv.ClaveUnidadSat = item.UnidadMedida?.ClaveUnidadSat;
                                        pv.IdClaveUnidadSat = item.UnidadMedida?.IdClaveUnidadSat ?? 0;
                                    }
                                }
                            }
                            // Converted lines are added to the working list that RecalculaTotal
                            // reads afterwards.
                            _listaProductosVenAux.Add(pv);
                        }
                        // The footer legend and the payment method are overwritten on each pass,
                        // so the last sale in the list decides them.
                        _leyendaPiePagina = remision.LeyendaAlPie;
                        this.searchMetodoPagoSat.EditValue =
                                this._listaMetodoPagoSat.FirstOrDefault(x => x.IdMetodoPagoSat == remision.IdMetodoPagoSat);
                        // Discount, IEPS and VAT are added on top of the editors' current values,
                        // while the subtotal is assigned. For example, with two sales whose VAT is
                        // 16 and 8, VAT grows by 24, and the subtotal ends as the second sale's
                        // subtotal.
                        seDescuentoTotal.Value += remision.Descuento;
                        seIeps.Value += remision.Ieps;
                        seIva.Value += remision.Iva;
                        seSubtotal.Value = remision.SubTotal;
                        // Runs once per sale, after that sale's data has been loaded.
                        DeshabilitaFaturarRemision();
                    }
                    // The customer of the sale is selected only when there is exactly one sale.
                    // With several sales, the general-public customer remains.
                    if (VentasAFacturar.Count == 1)
                    {
                        var cliente = new cmc(_session).ToSelectXpo(VentasAFacturar.FirstOrDefault().Cliente.IdPersona, _session);
                        if (cliente != null) SeleccionarCliente(cliente);
                    }
                    // Totals are recomputed from the accumulated lines once all sales are loaded.
                    RecalculaTotal(true);
                }
                // Orders to invoice follow the same steps as sales. They use the order's invoice
                // legend and its own subtotal property.
                if (PedidosFacturar != null && PedidosFacturar.Any())
                {
                    //activa combobox de tipo factura CFDI
                    cbeTipo.SelectedIndex = 2;
                    CbeTipoSelectedIndexChanged(cbeTipo, null);

                    LayoutGroupCfdiRelacionado.Visibility = Visibility.Visible;
                    txtCfdiRelacionado.Text = "No. Pedido [" + PedidosFacturar.Count + "] Importe Total [" + PedidosFacturar.Sum(x => x.Total) + "]";
                    txtCfdiRelacionado.MouseLeftButtonUp += (o, args) =>
                    {
                        ContextMenuCfdisRelacionados.IsOpen = true;
                    };
                    foreach (PedidoXpo pedido in PedidosFacturar)
                    {
                        var pedidoMenu = new MenuItem
                        {
                            Header = "No. Pedido [" + pedido.IdPedido + "] | " + pedido.FechaExpedicion.ToString("dd/MM/yyyy HH:mm:ss") + " | " +
                            pedido.Cliente.RFC + " | " + pedido.Total.ToString("c2"),
                            ToolTip = "DA CLICK PARA VER LOS DETALLES"
                        };
                        pedidoMenu.Click += (o, args) =>
                        {

                        };
                        ContextMenuCfdisRelacionados.Items.Add(pedidoMenu);
                        //Productos
                        var tiendaItem = new ci(_session);
                        // As with sales, retentions are cleared on the stored order lines, and any
                        // missing SAT product and unit keys are filled from the catalog item.
                        foreach (ProductovendidoXpo pvelement in pedido.ProductosVendidos.Cast<ProductovendidoXpo>())
                        {
                            pvelement.TasaIsrRet = 0;
                            pvelement.TasaRetIva = 0;
                            pvelement.RetieneIva = false;
                            pvelement.RetieneIsr = false;
                            global::eEmpresaPyME.utils.Auxiliares.ProductovendidoAux pv = global::eEmpresaPyME.utils.Auxiliares.ConvierteProductovendidoXpo(pvelement);
                            if (pv.IdClaveProdServSat == 0 || string.IsNullOrEmpty(pv.ClaveProdServSat))
                            {
                                var item = tiendaItem.ToSelectXpo(pv.IdProducto, _session);
                                if (item != null)
                                {
                                    if (item.IdClaveProdServSat > 0 && !string.IsNullOrEmpty(item.ClaveProdServSat))
                                    {
                                        pv.IdClaveProdServSat = item.IdClaveProdServSat;
                                        pv.ClaveProdServSat = item.ClaveProdServSat;
                                        pv.DescripcionProdServSat = item.DescripcionProdServSat;
                                        //Clave Unidad
                                        pv.ClaveUnidadSat = item.UnidadMedida?.ClaveUnidadSat;
                                        pv.IdClaveUnidadSat = item.UnidadMedida?.IdClaveUnidadSat ?? 0;
                                    }
                                }
                            }
                            _listaProductosVenAux.Add(pv);
                        }
                        // The last order in the list decides the legend and the payment method.
                        // Discount, IEPS and VAT accumulate, and the subtotal is overwritten.
                        _leyendaPiePagina = pedido.LeyendaFactura;
                        this.searchMetodoPagoSat.EditValue =
                                this._listaMetodoPagoSat.FirstOrDefault(x => x.IdMetodoPagoSat == pedido.IdMetodoPagoSat);
                        seDescuentoTotal.Value += pedido.Descuento;
                        seIeps.Value += pedido.Ieps;
                        seIva.Value += pedido.Iva;
                        seSubtotal.Value = pedido.Subtotal;
                        DeshabilitaFaturarRemision();
                    }
                    // Only a single order selects its own customer.
                    if (PedidosFacturar.Count == 1)
                    {
                        var cliente = new cmc(_session).ToSelectXpo(PedidosFacturar.FirstOrDefault().Cliente.IdPersona, _session);
                        if (cliente != null) SeleccionarCliente(cliente);
                    }
                    RecalculaTotal(true);
                }
                //VALOR DEFECTO
                if ((PedidosFacturar == null || !PedidosFacturar.Any()) &&
                    (VentasAFacturar == null || !VentasAFacturar.Any()) &&
                    (DocumentosRelacionados == null || !DocumentosRelacionados.Any()))
                {
                    cbeTipo.SelectedIndex = (int)EmpresaSingleton.Configuracion.TipoVentaDefecto;
                    CbeTipoSelectedIndexChanged(cbeTipo, null);
                }
                //Manda foco a busqueda de item
                teProducto.Focus();
                // The connection timer starts only on this full path. The two flags are then
                // cleared, so later edits are handled as user actions.
                _timerConexion.Start();
                _realizandoCuentas = false;
                _asignado = false;
            }
        }
    }
}
