/*
 * Builds and finalizes three point-of-sale documents from the current sale's product lines: a CFDI
 * invoice, an order (pedido) and a quotation (cotizacion). Each path copies the totals, taxes, SAT
 * catalog choices and selected client held in the control's shared fields into a new record, sets
 * a print type code, and hands the record to a modal FFinalizaVenta dialog. Only when that dialog
 * reports ConcretoVenta does the code show change, print, open reports and clear the active sale
 * through Limpia. Invoices can also link the remissions or orders being invoiced to the new CFDI
 * and commit them. Orders and quotations need a client, asked for through FBuscarCliente, and
 * either a profile permission or another user's approval through FAutoriza.
 */
using pymeClientPerformance.forms.empresarial.facturacion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Torrivia.eEmpresaPyMEKernel.entities.daoLite;
using Torrivia.eEmpresaPyMEKernel.entities.orm;
using DRATELIN.Process;
using LandaNia.Addendas;
using ZenmeRex.Reports.Utils;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.Xpo;
using entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using pymeClient.entities;
using pymeClient.entities.Context;
using pymeClient.utils;
using log4net;
using pymeClientPerformance.utilsStandalone;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    /// <summary>
    /// Lógica de interacción para TPVCfdi.xaml
    /// </summary>
    public partial class TPVCfdi : UserControl
    {
        /// <summary>
        /// Invoices the active sale. The flags and change amount passed in are stored in the shared
        /// *VenFin fields before the finalize dialog opens and read again after it closes, so they
        /// must be set in that order.
        /// </summary>
        private void RealizaFacturaCfdi(decimal cambio, decimal pago, bool imprimir, bool vercambio, bool reporte)
        {
            try
            {
                // The invoice is always built as fully paid, with Saldo 0 and CuentaCorte true,
                // whatever pago holds. The SAT catalog getters use ?. so a missing selection
                // leaves the matching Id and Clave null instead of throwing. NoCer reads _sucSel
                // directly, so a null branch raises an exception that ends in the catch below.
                var factura = new FeCfdiAux()
                {
                    Cambio = cambio,
                    Cliente = _clienteXpoSel,
                    DescGral = sePorcentajeDescGral.Value,
                    Descuento = _descuento,
                    FechaExpedicion = DateTime.Now,
                    Iva = _iva,
                    IsPagado = true,
                    Pago = pago,
                    Saldo = 0,
                    SubTotal = _subtotal,
                    Sucursal = _sucSel,
                    TasaIva = _tasaIva,
                    Total = _total,
                    UsuarioXpo = _usuarioLogeado,
                    RetIva = seRetIva.Value,
                    Isr = seRetIsr.Value,
                    MetodoDePago = GetMetodoPagoSat?.ToString(),
                    IdMetodoPagoSat = GetMetodoPagoSat?.IdMetodoPagoSat,
                    ClaveMetodoPagoSat = GetMetodoPagoSat?.Clave,
                    IdFormaPagoSat = GetFormaPagoSat?.IdFormaPagoSat,
                    ClaveFormaPagoSat = GetFormaPagoSat?.Clave,
                    IdUsoCfdiSat = GetUsoCfdi?.IdUsoCfdiSat,
                    ClaveUsoCfdiSat = GetUsoCfdi?.Clave,
                    IdTipoComprobanteSat = GetTipoComprobanteSat?.IdTipoComprobanteSat,
                    ClaveTipoComprobanteSat = GetTipoComprobanteSat?.Clave,
                    ImpuestoHospedaje = _hospedaje,
                    DosMillar = _dos,
                    CincoMillar = _cinco,
                    LeyendaFactura = _leyendaPiePagina,
                    Estimacion = seEstimacion.Value,
                    Amortizacion = seAmortizacion.Value,
                    NoCer = _sucSel.NumeroCetificado,
                    TasaDosMillar = _d2Millar,
                    TasaCincoMillar = _d5Millar,
                    TasaImpuestoHospedaje = _dImpuestoHospedajePor,
                    FPago = _vCobrar.FPago,
                    DescPago = _vCobrar.DescPago,
                    TipoCambio = Config.TipoCambioDolar,
                    CuentaCorte = true,
                    Ieps = _dTotalIeps,
                    Moneda = EmpresaSingleton.Configuracion.Moneda,
                    IsDonativo = _isDonativo,
                    StatusComprobante = _vCobrar.StatusComprobante,
                    NumCtaPago = _vCobrar.NumCtaPago
                };

                // Donation data is filled only for donation invoices. The version is fixed at
                // "1.1".
                if (factura.IsDonativo)
                {
                    factura.VersionDonativo = "1.1";

                    // The certificate image is copied only when both the image and its bytes are
                    // non-null. Otherwise ImagenCedula keeps its default.
                    if (_empresa.ImagenCedula != null && _empresa.ImagenCedula.ContentBytes != null)
                        factura.ImagenCedula = _empresa.ImagenCedula.ContentBytes;

                    factura.NoAutorizacion = _empresa.NoAutorizacion;
                    factura.FechaAutorizacion = _empresa.FechaAutorizacion;
                    factura.LeyendaDonativo = _empresa.LeyendaDonataria;
                }


                // Invoice profit is the sum of the line profits, which already take off the
                // general discount.
                foreach (var x in _listaProductosVenAux)
                    factura.Utilidad += x.Utilidad;


                // Must run after the initializer above, because it reads Isr, RetIva,
                // ImpuestoHospedaje, DosMillar and CincoMillar from the invoice to choose TipoImp.
                DefineTipoDeImpresionCfdi(factura);

                _verCambioVenFin = vercambio;
                _imprimirVenFin = imprimir;
                _reporteVenFin = reporte;
                _cambioVenFin = cambio;

                // The comprobante is generated before the dialog opens because it is passed to
                // FFinalizaVenta as a constructor argument.
                _comprobantev33 = GeneraComprobanteCfdi33();
                
                // Any constructor addenda left from an earlier attempt is removed first, so
                // repeated invoicing does not stack duplicates. A new one is added only when the
                // 2-millar or 5-millar box is checked, carrying the current estimation,
                // amortization and total values.
                listaAdendas.RemoveAll(x => x is AddendaDrateLinConstructora);
                if(chb2Millar.IsChecked.Value || chb5Millar.IsChecked.Value)
                    listaAdendas.Add(new AddendaDrateLinConstructora()
                    {
                        Estimacion = seEstimacion.Value,
                        Amortizacion = seAmortizacion.Value,
                        Total = seTotal.Value
                    });

                // CFDI_NO_CUENTA_CORTE is chosen when neither VentasAFacturar nor PedidosFacturar
                // has any item, null counting as empty. If VentasAFacturar holds two remissions
                // and PedidosFacturar is null, the type is CFDI.
                var tipoVentaTpv = (VentasAFacturar == null || !VentasAFacturar.Any()) && (PedidosFacturar == null || !PedidosFacturar.Any()) ? FFinalizaVenta.TipoVentaTpv.CFDI_NO_CUENTA_CORTE : FFinalizaVenta.TipoVentaTpv.CFDI;

                // For a PPD status the dialog gets an empty payment list. For any other status it
                // gets the payments captured in _vCobrar.
                var fin = new FFinalizaVenta(ref _session, _comprobantev33,  _listaProductosVenAux, _vCobrar.StatusComprobante != TypeStatusComprobante.PPD ? _vCobrar.ListaPagosTemp : new List<PagoAuxPagVen>(), listaAdendas, listaComplementos, _leyendaPiePagina)
                {
                    TipoVentaFin = tipoVentaTpv,
                    MovimientoVenFin =  factura,
                    ClienteXpoSel = _clienteXpoSel,
                    Emp = _empresa,
                    Sucursal = _sucSel,
                    Cliente = _clienteXpoSel
                };
                // Modal: execution waits here until the finalize dialog closes.
                fin.ShowDialog();

                // When the sale is not concluded, this block is skipped and the method falls
                // through to the reset and re-enable at its end.
                if (fin.ConcretoVenta)
                {
                    // Reads MovimientoVenFin back as a CFDIProcess. Its IdCfdi, Fecha and
                    // FolioString are written into the invoiced remissions and orders below.
                    CFDIProcess cfdi = fin.MovimientoVenFin as CFDIProcess;
                    if (VentasAFacturar != null && VentasAFacturar.Any())
                    {
                        // The first remission's session is used as the unit of work for the whole
                        // list, so the commit covers only the changes tracked by that session.
                        // When it is not a UnitOfWork, the ?. skips the commit.
                        UnitOfWork wa = VentasAFacturar.FirstOrDefault()?.Session as UnitOfWork;
                        foreach (RemisionXpo r in VentasAFacturar)
                        {
                            // Each remission gets the invoice's id, date and folio, and
                            // IsUtilizada is set to true.
                            r.CfdsRefId = cfdi.IdCfdi;
                            r.FechaExpedicionCfds = cfdi.Fecha;
                            r.FolioCfds = cfdi.FolioString;
                            r.IsUtilizada = true;
                        }
                        wa?.CommitChanges();
                    }
                    if (PedidosFacturar != null && PedidosFacturar.Any())
                    {
                        // Same linking as for remissions, committed through the first order's
                        // session.
                        UnitOfWork wa = PedidosFacturar.FirstOrDefault()?.Session as UnitOfWork;
                        foreach (PedidoXpo p in PedidosFacturar)
                        {
                            p.CfdsRefId = cfdi.IdCfdi;
                            p.FechaExpedicionCfds = cfdi.Fecha;
                            p.FolioCfds = cfdi.FolioString;
                            p.IsUtilizada = true;
                        }
                        wa?.CommitChanges();
                    }
                    if (_verCambioVenFin)
                    {
                        var frmCambio = new MensajesUsuario();
                        // "c2" formats the change as currency with two decimals in the current
                        // culture.
                        frmCambio.MostrarCambio("Cambio", "¡Gracias por su compra!", _cambioVenFin.ToString("c2"));
                        frmCambio.ShowDialog();
                    }
                    if (_imprimirVenFin)
                    {
                        // The ticket is printed only when ReportesProc.ValidaImpresora returns
                        // true. The configured ticket printer name and font size are used.
                        if (ReportesProc.ValidaImpresora())
                            CFDIReport.ImprimeTicketCfdi(cfdi.CfdiBytes, null, EmpresaSingleton.Logo, "", "", false, true, 2,false, "", "", "","",EmpresaSingleton.Configuracion.NombreImpresoraTicket, "Arial", EmpresaSingleton.Configuracion.FontsSize);
                    }
                    if (_reporteVenFin)
                    {
                        if (fin.MovimientoVenFin is CFDIProcess)
                        {
                            cfdi.Logo = EmpresaSingleton.Logo;
                            TipoArchivosExportarCFDI.MostrarFactura(cfdi, false);

                            // With the advance-payment box checked, the payments form opens for
                            // the invoice just shown.
                            if (checkAnticipo.IsChecked.Value)
                            {
                                new FPagosCFDI(cfdi, null, null, "").ShowDialog();
                            }
                        }
                    }
                    // Both endings remove the active sale from _listaVentas and clear it. The
                    // return skips the _vCobrar.Reiniciar call at the bottom. Only the no-link
                    // case shows a confirmation and resets the cursor instead of calling
                    // Habilitar.
                    if (tipoVentaTpv == FFinalizaVenta.TipoVentaTpv.CFDI_NO_CUENTA_CORTE)
                    {
                        XtraMessageBox.Show("Factura generada correctamente, ahora puede cerrar esta ventana", "Notificación", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        Cursor = Cursors.Arrow;
                        _listaVentas.RemoveAll(x => x.NoVenta == _ventaActiva);
                        Limpia(_ventaActiva);
                        return;
                    }
                    else
                    {
                        Habilitar();
                        _listaVentas.RemoveAll(x => x.NoVenta == _ventaActiva);
                        Limpia(_ventaActiva);
                        return;
                    }

                }

            }
            catch (Exception exc)
            {
                // Any exception in the block, including one raised after the dialog, rolls back
                // the shared session's transaction before the error is shown and passed to the
                // kernel handler.
                _session.RollbackTransaction();

                XtraMessageBox.Show("Ocurrio un problema al realizar la factura CFDI. Detalles:" + Environment.NewLine + exc.Message, "Notificación", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                ExceptionUtilKernel.HandleKernelException(exc, true, true);
            }
            // Reached when the dialog was cancelled or an exception was caught. It resets the
            // payment dialog and re-enables the screen.
            _vCobrar.Reiniciar();
            Habilitar();
        }

        /// <summary>
        /// Returns true only when at least one product line exists and a client is selected. A
        /// missing client opens the client search, and the client picked there is applied through
        /// SeleccionarCliente.
        /// </summary>
        private bool ValidaPedido()
        {
            if (_listaProductosVenAux.Count <= 0)
            {
                XtraMessageBox.Show(
                    "No hay productos selecionados para la venta. Debe agregar al menos un producto o servicio.",
                    "Advertencia", MessageBoxButtons.OK,MessageBoxIcon.Warning);
                teProducto.Focus();
                return false;
            }

            if (_clienteXpoSel == null)
            {
                var f = new FBuscarCliente(_session);
                f.ShowDialog();
                if (f.ClienteXpoSel == null)
                {
                    XtraMessageBox.Show("Para realizar pedidos debe seleccionar un cliente.",
                        "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {
                       SeleccionarCliente(f.ClienteXpoSel);
                }
            }
            return true;;
        }

        /// <summary>
        /// Creates an order. Checks run in order and each one ends the method quietly on failure:
        /// local contingency for order reports, ValidaPedido, VerificaPerimisos, then permission or
        /// authorization. Only after these does the payment dialog open.
        /// </summary>
        private void BCrearPedidoClick(object sender, RoutedEventArgs e)
        {
            try
            {
                var dao = new ControlContingenciaManagement(null);
                // When VerificaContingenciaLocales returns true, the method returns without a
                // message.
                if (dao.VerificaContingenciaLocales(TypeModulo.REPORTE_PEDIDOS))
                    return;

                if (!ValidaPedido())
                {
                    teProducto.Focus();
                    return;
                }
                if (!VerificaPerimisos())
                {
                    teProducto.Focus();
                    return;
                }
                UsuarioXpo usuarioAut = _usuarioLogeado;
                // A user whose profile lacks the permission key must have another user approve
                // through FAutoriza. Cancelling the approval ends the method.
                if (!_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-03-11")))
                {
                    var aut = new FAutoriza(_session, "EMPRESA-03-03-11") { TituloVentana = "Autoriza pedido" };
                    aut.ShowDialog();
                    if (!aut.Autorizo)
                        return;

                    usuarioAut = aut.UsuAutorizo;
                }

                // The payment dialog is reset and set up as a non-credit order for _total. PagoA
                // takes the integer value of TipoPagoA.PEDIDO.
                _vCobrar.Reiniciar();
                _vCobrar.Total = _total;
                _vCobrar.IsCredito = false;
                _vCobrar.IsPedido = true;
                _vCobrar.PagoA = (int)TipoPagoA.PEDIDO;
                _vCobrar.ShowDialog();

                // Vender is true only when the user confirmed the payment dialog. Otherwise only
                // the focus is restored.
                if (_vCobrar.Vender)
                {
                    // Unlike the invoice, the order takes its ISR and IVA retentions from _retIsr
                    // and _retIva rather than the spin editors. IsPagado here is overwritten by
                    // the advance check below.
                    var pedido = new PedidoXpo(_session)
                    {
                        Cambio = _vCobrar.Cambio,
                        Cliente = _clienteXpoSel,
                        DescGral = sePorcentajeDescGral.Value,
                        Descuento = _descuento,
                        FechaExpedicion = DateTime.Now,
                        Iva = _iva,
                        IsPagado = true,
                        Subtotal = _subtotal,
                        Sucursal = _sucSel,
                        Tasaiva = _tasaIva,
                        Total = _total,
                        Usuario = _usuarioLogeado,
                        Isr = _retIsr,
                        RetIva = _retIva,

                        MetodoDePago = GetMetodoPagoSat?.ToString(),
                        IdMetodoPagoSat = GetMetodoPagoSat?.IdMetodoPagoSat,
                        ClaveMetodoPagoSat = GetMetodoPagoSat?.Clave,
                        IdFormaPagoSat = GetFormaPagoSat?.IdFormaPagoSat,
                        ClaveFormaPagoSat = GetFormaPagoSat?.Clave,
                        IdUsoCfdiSat = GetUsoCfdi?.IdUsoCfdiSat,
                        ClaveUsoCfdiSat = GetUsoCfdi?.Clave,
                        IdTipoComprobanteSat = GetTipoComprobanteSat?.IdTipoComprobanteSat,
                        ClaveTipoComprobanteSat = GetTipoComprobanteSat?.Clave,

                        ImpuestoHospedaje = _hospedaje,
                        DosMillar = _dos,
                        CincoMillar = _cinco,
                        IsEntregado = false,
                        IsUtilizada = false,
                        TipoImp = cbeTipo.SelectedIndex,
                        LeyendaFactura = _leyendaPiePagina,
                        FPago = _vCobrar.FPago,
                        DescPago = _vCobrar.DescPago,
                        TipoCambio = Config.TipoCambioDolar,
                        Ieps = _dTotalIeps,
                        Moneda = EmpresaSingleton.Configuracion.Moneda,

                        Estimacion = seEstimacion.Value,
                        Amortizacion = seAmortizacion.Value,
                        TasaCincoMillar = _d5Millar,
                        TasaDosMillar = _d2Millar,
                        TasaHospedaje = _dImpuestoHospedajePor,
                        NumCtaPago = _vCobrar.NumCtaPago,
                        AutorizaCambioPrecioDec = _usuarioAutorizoCambioPrecio != null ? _usuarioAutorizoCambioPrecio.GetDescripcion() : ""
                    };

                    foreach (var x in _listaProductosVenAux)
                        pedido.Utilidad += x.Utilidad;

                    // Worked example: a total of 1000 with a payment of 400 gives Adelanto 400 and
                    // IsPagado false. A payment of 1200 gives Adelanto 1000 and IsPagado true, so
                    // the advance never exceeds the total.
                    if (_vCobrar.Pago >= pedido.Total)
                    {
                        pedido.Adelanto = pedido.Total;
                        pedido.IsPagado = true;
                    }
                    else
                    {
                        pedido.Adelanto = _vCobrar.Pago;
                        pedido.IsPagado = false;
                    }

                    // The print type and the post-sale flags are taken before the dialog. The
                    // flags come from the choices made in _vCobrar.
                    DefineTipoDeImpresionPed(pedido);
                    _verCambioVenFin = _vCobrar.VerCambio;
                    _imprimirVenFin = _vCobrar.ImpTicket;
                    _reporteVenFin = _vCobrar.Reporte;
                    _cambioVenFin = _vCobrar.Cambio;

                    // The screen stays disabled while the modal dialog is open. Both outcomes
                    // below call Habilitar.
                    Deshabilitar();
                    // Orders pass no comprobante, complements or legend to the finalize dialog,
                    // only the lines, payments and addenda.
                    var fin = new FFinalizaVenta(ref _session, null, _listaProductosVenAux, _vCobrar.ListaPagosTemp, listaAdendas, null, null)
                    {
                        TipoVentaFin = FFinalizaVenta.TipoVentaTpv.PEDIDO,
                        MovimientoVenFin = pedido,
                        ClienteXpoSel = _clienteXpoSel,
                        Emp = _empresa
                    };
                    fin.ShowDialog();

                    if (fin.ConcretoVenta)
                    {
                        if (_verCambioVenFin)
                        {
                            var frmCambio = new MensajesUsuario();
                            frmCambio.MostrarCambio("Cambio", "¡Gracias por su compra!", _cambioVenFin.ToString("c2"));
                            frmCambio.ShowDialog();
                        }
                        if (_imprimirVenFin)
                        {
                            if (ReportesProc.ValidaImpresora())
                                new PedidoManagementXpo(_session).ImprimirPedidoCfdi(pedido, EmpresaSingleton.Configuracion.NombreImpresoraTicket, _session);
                        }
                        if (_reporteVenFin) ReportesProc.MuestraPedidoRep(pedido, _session);
                        Habilitar();
                        Limpia(_ventaActiva);
                        return;
                    }
                    else
                    {
                        // A cancelled finalize dialog rolls back the shared session's transaction,
                        // so the PedidoXpo created in it is discarded.
                        _session.RollbackTransaction();
                        Habilitar();
                    }

                }
                teProducto.Focus();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("Ocurrio un problema al crear el pedido. Detalles:" + Environment.NewLine + exc.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ExceptionUtilKernel.HandleKernelException(exc, true, true);
            }
        }

        /// <summary>
        /// Creates a quotation. The checks run in a different order from orders: client first, then
        /// permissions, then products. No payment dialog opens, so Cambio takes whatever _vCobrar
        /// holds.
        /// </summary>
        private void BCrearCotizacionClick(object sender, RoutedEventArgs e)
        {
            try
            {
                if (_clienteXpoSel == null)
                {
                    var f = new FBuscarCliente(_session);
                    f.ShowDialog();
                    if (f.ClienteXpoSel == null)
                    {
                        XtraMessageBox.Show("Para realizar contizaciones debe seleccionar un cliente.",
                            "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                        SeleccionarCliente(f.ClienteXpoSel);
                }

                if (!VerificaPerimisos())
                {
                    teProducto.Focus();
                    return;
                }

                if (_listaProductosVenAux.Count <= 0)
                {
                    XtraMessageBox.Show("No se a agregado ningún producto.", "Advertencia", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }

                UsuarioXpo usuarioAut = _usuarioLogeado;
                // Same authorization pattern as orders, with the quotation permission key.
                if (!_usuarioLogeado.Perfil.Permisos.Any(x => x.Clave.Equals("EMPRESA-03-03-10")))
                {
                    var aut = new FAutoriza(_session, "EMPRESA-03-03-10") { TituloVentana = "Autoriza cotización" };
                    aut.ShowDialog();
                    if (!aut.Autorizo)
                        return;

                    usuarioAut = aut.UsuAutorizo;
                }

                var cotizacion = new CotizacionXpo(_session)
                {
                    Cambio = _vCobrar.Cambio,
                    DescGral = sePorcentajeDescGral.Value,
                    Descuento = _descuento,
                    FechaExpedicion = DateTime.Now,
                    Iva = _iva,
                    IsPagado = true,
                    Subtotal = _subtotal,
                    Sucursal = _sucSel,
                    Tasaiva = _tasaIva,
                    Total = _total,
                    Usuario = _usuarioLogeado,
                    Isr = _retIsr,
                    RetIva = _retIva,
                    MetodoDePago = GetMetodoPagoSat?.ToString(),
                    IdMetodoPagoSat = GetMetodoPagoSat?.IdMetodoPagoSat,
                    ClaveMetodoPagoSat = GetMetodoPagoSat?.Clave,
                    IdFormaPagoSat = GetFormaPagoSat?.IdFormaPagoSat,
                    ClaveFormaPagoSat = GetFormaPagoSat?.Clave,
                    IdUsoCfdiSat = GetUsoCfdi?.IdUsoCfdiSat,
                    ClaveUsoCfdiSat = GetUsoCfdi?.Clave,
                    IdTipoComprobanteSat = GetTipoComprobanteSat?.IdTipoComprobanteSat,
                    ClaveTipoComprobanteSat = GetTipoComprobanteSat?.Clave,
                    ImpuestoHospedaje = _hospedaje,
                    DosMillar = _dos,
                    CincoMillar = _cinco,
                    IsEntregado = false,
                    IsUtilizada = false,
                    TipoImp = cbeTipo.SelectedIndex,
                    LeyendaFactura = _leyendaPiePagina,

                    Estimacion = seEstimacion.Value,
                    Amortizacion = seAmortizacion.Value,
                    TasaDosMillar = _d2Millar,
                    TasaCincoMillar = _d5Millar,
                    TasaImpuestoHospedaje = _dImpuestoHospedajePor,
                    Ieps = _dTotalIeps,
                    TotalIeps = seIeps.Value,
                    Moneda = EmpresaSingleton.Configuracion.Moneda,
                    Cliente = _clienteXpoSel,
                    AutorizaCambioPrecioDec = _usuarioAutorizoCambioPrecio != null ? _usuarioAutorizoCambioPrecio.GetDescripcion() : ""
                };

                // The quoted-product list is cleared and rebuilt each time from the current sale
                // lines. Each line becomes a ProductocotizadoXpo in the same session, with every
                // price, discount, tax, retention and SAT field copied.
                _listaProductosCot.Clear();
                foreach (ProductovendidoAux x in _listaProductosVenAux)
                {
                    var productocotizado = new ProductocotizadoXpo(_session)
                    {
                        Codigo = x.Codigo,
                        Descripcion = x.Descripcion,
                        Descuento = x.Descuento,
                        IVA = x.IVA,
                        IdProducto = x.IdProducto,
                        IdProductoVendido = x.IdProductoVendido,
                        Importe = x.Importe,
                        IsEliminado = x.IsEliminado,
                        AplicaIsh = x.AplicaIsh,
                        Nombre = x.Nombre,
                        PrecioCompra = x.PrecioCompra,
                        PrecioCompraIva = x.PrecioCompraIva,
                        PrecioUnitario = x.PrecioUnitario,
                        TasaIva = x.TasaIva,
                        TipoImpuesto = x.TipoImpuesto,
                        TipoItem = x.TipoItem,
                        TotalProductos = x.TotalProductos,
                        UnidadMedida = x.UnidadMedida,
                        Utilidad = x.Utilidad,

                        TotalDescuento = x.DescuentoTotal,
                        TotalIeps = x.IEPS,
                        PrecioUnitarioOriginal = x.PrecioUnitarioOriginal,
                        TotalDescuentoUnitario = x.TotalDescuentoUnitario,
                        TotalIepsUnitario = x.TotalIepsUnitario,
                        TotalIvaUnitario = x.TotalIvaUnitario,
                        CalculoSobrePU = x.CalculoSobrePU,

                        TasaIEPS = x.TasaIEPS,
                        TasaRetIva = x.TasaIvaRet,
                        TasaIsh = x.TasaIsh,
                        TotalIvaRet = x.TotalIvaRet,
                        TasaDescuentoGral = x.TasaDescuentoGral,
                        TotalIsh = x.TotalIsh,
                        IsIvaExcento = x.IsIvaExcento,
                        IsIvaTasa0 = x.IsIvaTasa0,
                        RetieneIsr = x.RetieneIsr,
                        TotalIsrRetUnitario = x.TotalIsrRetUnitario,
                        TotalIsrRet = x.TotalIsrRet,
                        RetieneIva = x.RetieneIva,
                        TotalIvaRetUnitario = x.TotalIvaRetUnitario,

                        IdClaveProdServSat = x.IdClaveProdServSat,
                        ClaveProdServSat = x.ClaveProdServSat,
                        IdClaveUnidadSat = x.IdClaveUnidadSat,
                        ClaveUnidadcSat = x.ClaveUnidadSat,

                        TasaIsrRet = x.TasaIsrRet,
                        TasaIvaRet = x.TasaIvaRet
                    };
                    _listaProductosCot.Add(productocotizado);
                }

                foreach (var x in _listaProductosVenAux)
                    cotizacion.Utilidad += x.Utilidad;

                // The rebuilt lines are attached to the quotation only after the loop, along with
                // the profit summed from the same sale lines.
                cotizacion.Productocotizados.AddRange(_listaProductosCot);
                // Sets TipoImp for the quotation. Its rules are not in this part of the class.
                DefineTipoDeImpresioncot(cotizacion);

                Deshabilitar();
                var fin = new FFinalizaVenta(ref _session, null, _listaProductosVenAux, _vCobrar.ListaPagosTemp, listaAdendas, null, null)
                {
                    TipoVentaFin = FFinalizaVenta.TipoVentaTpv.COTIZACION,
                    MovimientoVenFin = cotizacion,
                    ClienteXpoSel = _clienteXpoSel,
                    Emp = _empresa
                };
                fin.ShowDialog();

                // On success, the quotation report preview opens before the sale is cleared. On
                // cancel, the screen is re-enabled but, unlike orders, the session is not rolled
                // back.
                if (fin.ConcretoVenta)
                {
                    var report = new xrCotizacionGeneralPyme(_session, cotizacion);
                    report.ShowPreviewDialog();
                    Habilitar();
                    Limpia(_ventaActiva);
                    return;
                }
                else
                {
                    Habilitar();
                    teProducto.Focus();
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("Ocurrio un problema al generar la cotizacion. Detalles:" + Environment.NewLine + exc.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ExceptionUtilKernel.HandleKernelException(exc, true, true);
            }

            // Runs after the cancel path and after a caught exception; early returns skip it. The
            // message appears only if the product list is empty at that point.
            if (_listaProductosVenAux.Count <= 0)
            {
                XtraMessageBox.Show("No se ha agregado ningun producto.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                teProducto.Focus();
            }
        }

        /// <summary>
        /// Later assignments override earlier ones. Index 2 in cbeTipo starts the value at 1. With
        /// an ISR or IVA retention, lodging tax gives 5, 2 or 5 millar gives 6, and neither gives
        /// 2. Without retentions, lodging gives 3 and millar gives 4. A donation always ends at 7.
        /// Example: Isr 10, lodging 20 and CincoMillar 3 give 5 and then 6. If no rule matches,
        /// TipoImp keeps its previous value.
        /// </summary>
        private void DefineTipoDeImpresionCfdi(FeCfdiAux factura)
        {
            if (cbeTipo.SelectedIndex == 2)
                factura.TipoImp = 1;

            if (factura.Isr > 0 || factura.RetIva > 0)
            {
                if (factura.ImpuestoHospedaje > 0)
                    factura.TipoImp = 5;
                if (factura.DosMillar > 0 || factura.CincoMillar > 0)
                    factura.TipoImp = 6; 
                if (factura.ImpuestoHospedaje == 0 && factura.DosMillar == 0 && factura.CincoMillar == 0)
                    factura.TipoImp = 2;
            }
            else
            {
                // This reads the _hospedaje field, which is the same value copied into the
                // invoice's ImpuestoHospedaje.
                if (_hospedaje > 0)
                    factura.TipoImp = 3;
                if (factura.DosMillar > 0 || factura.CincoMillar > 0)
                    factura.TipoImp = 4;
            }
            if (_isDonativo)
                factura.TipoImp = 7;
        }

        /// <summary>
        /// Applies the same print type rules as the invoice to an order, without the donation step,
        /// so the highest code an order can get is 6.
        /// </summary>
        private void DefineTipoDeImpresionPed(PedidoXpo pedido)
        {
            if (cbeTipo.SelectedIndex == 2)
                pedido.TipoImp = 1;

            if (pedido.Isr > 0 || pedido.RetIva > 0)
            {
                if (pedido.ImpuestoHospedaje > 0)
                    pedido.TipoImp = 5;
                if (pedido.DosMillar > 0 || pedido.CincoMillar > 0)
                    pedido.TipoImp = 6;
                if (pedido.ImpuestoHospedaje == 0 && pedido.DosMillar == 0 && pedido.CincoMillar == 0)
                    pedido.TipoImp = 2;
            }
            else
            {
                if (_hospedaje > 0)
                    pedido.TipoImp = 3;
                if (pedido.DosMillar > 0 || pedido.CincoMillar > 0)
                    pedido.TipoImp = 4;
            }
        }

    }
}
