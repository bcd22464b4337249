/*
 * Finishes a sale on the point-of-sale form: it checks the cart and customer, parks and restores
 * open sales, and sends a confirmed sale to cash, credit or invoice handling. SbTerminarVentaClick
 * disables the form, runs the contingency and folio checks, makes sure a customer is chosen, runs
 * Validarformulario and VerificaPerimisos, then opens the payment dialog _vCobrar. A plain sale
 * (cbeTipo index 0) goes to VentaNormal; any other type starts IniciaWorkerValida. Parked sales
 * live in _listaVentas keyed by NoVenta: SupenderVenta copies the form state into a Venta and
 * CambiarVenta clears the form and copies one back. The working product list
 * _listaProductosVenAux, the complement and addenda lists, _clienteXpoSel and _session are shared
 * by every path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Resources;
using System.Xml.Linq;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.orm;
using eEmpresaPyME.utils;
using DevExpress.Xpf.Core;
using DevExpress.Xpo;
using MessageBox = System.Windows.MessageBox;
using MessageBoxOptions = System.Windows.MessageBoxOptions;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using DialogResult = System.Windows.Forms.DialogResult;
using System.Speech.Synthesis;
using System.Xml.Serialization;
using entities.dao;
using entities.dao.empresarial.facturacion;
using static eEmpresaPyME.utils.Auxiliares;
using Torrivia.eEmpresaPyMEKernel.entities.orm;
using Torrivia.eEmpresaPyMEKernel.entities.daoLite;
using pymeClientPerformance.utilsStandalone;
using Torrivia.eEmpresaPyMEKernel.entities;
using entities.dao.empresarial.contabilidad;
using DevExpress.Xpf.Grid;
using DevExpress.XtraEditors;
using pymeClient.entities.orm.ef.Cfd33;



namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta {
    /// <summary>
    /// Lógica de interacción para TPVCfdi.xaml
    /// </summary>
    public partial class TPVCfdi {
        #region Validacion

        /// <summary>
        /// Stops at the first failed check, shows a message and returns false. The checks run in
        /// this order: empty cart, lines with a non-positive Importe, a missing customer for
        /// non-plain sale types, a negative total, and the CFDI 3.3 requirements. A total of
        /// exactly 0 passes the total check, even though each line must still be above 0.
        /// </summary>
        private bool Validarformulario() {
            if (_listaProductosVenAux.Count <= 0) {
                XtraMessageBox.Show("No hay productos selecionados para la venta. Debe agregar al menos un producto o servicio.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                teProducto.Focus();
                return false;
            } else {
                // Gathers one message line per bad product, so lines coded A and B with Importe 0
                // give a single two-line warning. An empty string afterwards means every line
                // passed.
                string importeMenorCero = string.Empty;
                foreach (var productovendidoAux in _listaProductosVenAux) {
                    if (productovendidoAux.Importe <= 0) {
                        importeMenorCero += productovendidoAux.Codigo + " - El Importe debe ser mayor a $0.00." + Environment.NewLine;
                    }
                }
                if (!string.IsNullOrEmpty(importeMenorCero)) {
                    XtraMessageBox.Show(importeMenorCero, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                } else {
                    // Index 0 is the plain sale, the type VentaNormal handles. Every other index
                    // needs a selected customer before the sale can close.
                    if (cbeTipo.SelectedIndex > 0) {
                        if (_clienteXpoSel == null) {
                            XtraMessageBox.Show("Debe seleccionar un cliente para poder finalizar esta venta.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            teClienteCod.Focus();
                            return false;
                        }
                    }
                    // Only a negative total is rejected here, so a total of 0.00 moves on to the
                    // CFDI checks.
                    if (_total < 0) {
                        XtraMessageBox.Show("EL IMPORTE TOTAL NO PUEDE SER MENOR A $0.00", "Notificacion", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                    if (!ComprobarRequistosCfdi33()) return false;
                }
            }

            return true;
        }
        #endregion
        #region Eventos de Botones
        private void SbCancelarClick(object sender, RoutedEventArgs e)
        {
            // When the user confirms, this clears the active sale and drops its parked snapshot.
            // Find returns null if the sale was never parked, and List.Remove(null) then just
            // returns false.
            if (XtraMessageBox.Show("Desea cancelar la venta actual.", "Confirmación", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Limpia(_ventaActiva);
                _listaVentas.Remove(_listaVentas.Find(x => x.NoVenta == _ventaActiva));
            }
            // Focus goes back to product entry whether or not the user confirmed.
            teProducto.Focus();
        }
        #region Suspender
        /// <summary>
        /// Reuses the Venta whose NoVenta matches numero, or adds a new one. Every field is
        /// overwritten, so suspending the same number again replaces the older snapshot.
        /// </summary>
        private void SupenderVenta(int numero) {
            var venta = _listaVentas.Find(x => x.NoVenta == numero);
            if (venta == null) {
                venta = new Venta {NoVenta = numero};
                _listaVentas.Add(venta);
            }
            venta.ClienteXpo = _clienteXpoSel;
            venta.DesPorPro = chbDescuentoPro.IsChecked.Value;
            venta.DesGral = chbDescGral.IsChecked.Value;
            venta.Descuento = sePorcentajeDescGral.Value;
            venta.DosMillar = chb2Millar.IsChecked.Value;
            venta.CincoMillar = chb5Millar.IsChecked.Value;
            venta.Estimacion = seEstimacion.Value;
            venta.Amortizacion = seAmortizacion.Value;
            // The lists are copied into new List instances, so later edits to the working lists do
            // not change the snapshot. The items inside are still the same objects.
            venta.ProductovendidosAux = new List<ProductovendidoAux>(_listaProductosVenAux);
            venta.ListaComplementos = new List<object>(listaComplementos);
            venta.ListaAdendas = new List<object>(listaAdendas);
            venta.Tipo = cbeTipo.SelectedIndex;
            venta.TasaIva = _tasaIva;
            // Only whether ISH applies is kept. CambiarVenta reads the rate again from the
            // "Hospedaje" tax record.
            venta.Hospedaje = _hospedaje > 0;
            venta.LeyendaPiePagina = _leyendaPiePagina;
            venta.UsuarioAutorizoCambioPrecio = _usuarioAutorizoCambioPrecio;
            //cfdi
            venta.FormaDePago = searchMetodoPagoSat.Text; 
            venta.MetodoPagoSat = GetMetodoPagoSat;
            venta.FormaPagoSat = GetFormaPagoSat;
            venta.UsuCfdiSat = GetUsoCfdi;
            venta.TipoComprobanteSat = GetTipoComprobanteSat;
            venta.CfdiRelacionado = _cfdiRelacionado;
            venta.CodicionesDePago = txtCondicionesDePago.Text;
            venta.Serie = comboSerie.Text;
            // This updates the folio shown on the form from GetFolioCandidato and does not store
            // it in the snapshot. Only the series is saved.
            txtFolio.Text = GetFolioCandidato().Numero.ToString();
            venta.DocumentosRelacionados = this.DocumentosRelacionados;
            venta.TipoRelacionSat = this.TipoRelacionSat;
            venta.GenerarAnticipo = checkAnticipo.IsChecked.Value;
        }
        #endregion
        #region Cambiar Venta
        /// <summary>
        /// The working lists are replaced and the form cleared with Limpia(numero) before
        /// restoring. A number with no snapshot therefore leaves an empty sale, and
        /// RealizarCuentas(true) at the end recomputes totals in both cases.
        /// </summary>
        private void CambiarVenta(int numero) {
            var venta = _listaVentas.Find(x => x.NoVenta == numero);
            _listaProductosVenAux = new List<ProductovendidoAux>();
            listaComplementos = new List<object>();
            listaAdendas = new List<object>();
            Limpia(numero);
            if (venta != null) {
                _clienteXpoSel = venta.ClienteXpo;
                chbDescuentoPro.IsChecked = venta.DesPorPro;
                chbDescGral.IsChecked = venta.DesGral;
                sePorcentajeDescGral.Value = venta.Descuento;
                chb2Millar.IsChecked = venta.DosMillar;
                chb5Millar.IsChecked = venta.CincoMillar;
                // Hides the amortization and estimation editors when their flags are off in the
                // restored sale.
                if (!chb5Millar.IsChecked.Value) lciAmortizacion.Visibility = Visibility.Hidden;
                if (!chb2Millar.IsChecked.Value) lciEstimacion.Visibility = Visibility.Hidden;
                seEstimacion.Value = venta.Estimacion;
                seAmortizacion.Value = venta.Amortizacion;
                _listaProductosVenAux = new List<ProductovendidoAux>(venta.ProductovendidosAux);
                listaComplementos = new List<object>(venta.ListaComplementos);
                listaAdendas = new List<object>(venta.ListaAdendas);
                // The grid is bound again because _listaProductosVenAux now points to a new list.
                gcVentas.ItemsSource = _listaProductosVenAux;
                gcVentas.RefreshData();
                cbeTipo.SelectedIndex = venta.Tipo;
                // This value is overwritten a few lines below by MetodoPagoSat, so the later
                // assignment is the one that stays.
                searchMetodoPagoSat.EditValue = venta.MetodoDePago;
                searchTipoComprobante.EditValue = venta.TipoComprobanteSat;
                searchUsoCfdi.EditValue = venta.UsuCfdiSat;
                _tasaIva = venta.TasaIva;
                _leyendaPiePagina = venta.LeyendaPiePagina;
                // For a lodging sale the ISH rate comes from the tax record named "Hospedaje" in
                // the current session. If no record exists, the rate becomes 0 and ISH is turned
                // off.
                if (venta.Hospedaje) {
                    var tasaIshEntity = new ImpuestoManagementXpo(_session).ToSelectByNombreXpo("Hospedaje", _session);
                    if (tasaIshEntity == null) {
                        _dImpuestoHospedajePor = 0;
                        DesactivaIsh();
                    } else {
                        _dImpuestoHospedajePor = tasaIshEntity.Porcentaje;
                    }
                }
                // A snapshot without a customer is given the public-general customer for display.
                // _clienteXpoSel keeps the value copied above, which can still be null.
                if (venta.ClienteXpo == null) venta.ClienteXpo = _clientePublicoGeneralXpoSel;
                if (venta.ClienteXpo != null) {
                    teClienteCod.Text = venta.ClienteXpo.ToString();
                    if (venta.ClienteXpo.Direccion != null) teDireccion.Text = venta.ClienteXpo.Direccion.ToString();
                    teCorreo.Text = venta.ClienteXpo.CorreoElectronico;
                }
                
                //Cfdi
                 searchMetodoPagoSat.EditValue = venta.MetodoPagoSat; 
                 searchUsoCfdi.EditValue = venta.UsuCfdiSat;
                 searchTipoComprobante.EditValue = venta.TipoComprobanteSat;
                 txtCondicionesDePago.Text = venta.CodicionesDePago;
                 comboSerie.EditValue = venta.Serie;
                 // The folio is recomputed after the series is restored, so it matches the
                 // restored series.
                 txtFolio.Text = GetFolioCandidato().Numero.ToString();
                 DocumentosRelacionados = venta.DocumentosRelacionados;
                 TipoRelacionSat = venta.TipoRelacionSat;
                 checkAnticipo.IsChecked = venta.GenerarAnticipo;
            }

            RealizarCuentas(true);
        }
        #endregion Cambiar
        private void SbTerminarVentaClick(object sender, RoutedEventArgs e) {
           // The form stays disabled until one of the exits below calls Habilitar.
           this.Deshabilitar();
           
            // If the contingency check for the TPV module returns true, the sale stops here.
            if (new ControlContingenciaManagement(null).VerificaContingenciaLocales(TypeModulo.TPV)) {
                this.Habilitar();
                return;
            }
            
            // If folio recovery for the chosen series returns true, the form is re-enabled,
            // ComprobarFolio runs, and this sale attempt ends.
            if (NominaKernel.utils.Misc.RecuperaFoliosCfds(comboSerie.Text)) {
                this.Habilitar();
                ComprobarFolio();
                return;
            }    
           
            // Reloads the branch object so later steps see its current stored data.
            if (_sucSel != null) _sucSel.Reload();

            // If no customer is chosen, the customer search opens. Closing it without a choice
            // ends the attempt; otherwise the chosen customer is applied before validation.
            if (_clienteXpoSel == null) {
                var f = new FBuscarCliente(_session);
                f.ShowDialog();
                if (f.ClienteXpoSel == null) {
                    XtraMessageBox.Show("Para realizar ventas/facturas debe seleccionar un cliente.", "Advertencia",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Habilitar();
                    return;
                }
                SeleccionarCliente(f.ClienteXpoSel);
            }

            if (!Validarformulario()) {
                this.Habilitar();
                teProducto.Focus();
                return;
            }
            if (!VerificaPerimisos()) {
                this.Habilitar();
                teProducto.Focus();
                return;
            }
            // Product entry stays locked while payment is taken. It is unlocked here only if the
            // payment dialog closes without selling.
            teProducto.IsEnabled = false;
            _vCobrar.Reiniciar();
            _vCobrar.Total = seTotal.Value;
            // Index 1 marks a credit sale and any index above 1 an invoice. PagoA is set to 1 for
            // non-invoices and 5 for invoices.
            _vCobrar.IsCredito = cbeTipo.SelectedIndex == 1;
            _vCobrar.IsFactura = cbeTipo.SelectedIndex > 1;
            _vCobrar.PagoA = !_vCobrar.IsFactura ? 1 : 5;
            _vCobrar.ShowDialog();
            if (_vCobrar.Vender) {
                // A plain sale is finalized right away and the type goes back to index 0. Other
                // types go through the validation worker instead.
                if (cbeTipo.SelectedIndex == 0) {
                    VentaNormal(_vCobrar.Cambio, _vCobrar.Pago, _vCobrar.ImpTicket, _vCobrar.VerCambio);
                    cbeTipo.SelectedIndex = 0;
                }
                else IniciaWorkerValida();
            } else teProducto.IsEnabled = true;
            Habilitar();
            teProducto.Focus();
        }
        #endregion

        #region Ventas        
        /// <summary>
        /// Builds a paid cash remission: IsPagado true, Saldo 0, CuentaCorte true. The SAT payment
        /// keys come through null-conditional reads, so any key not selected is stored as null.
        /// </summary>
        private void VentaNormal(decimal cambio, decimal pago,bool imprimir,bool vercambio) {
            try {
                Deshabilitar();
                var remi = new RemisionAux {
                    Iva = _iva,
                    Cambio = cambio,
                    DescGral = sePorcentajeDescGral.Value,
                    Descuento = _descuento,
                    FechaExpedicion = DateTime.Now,
                    IsCancelado = false,
                    IsEliminado = false,
                    IsPagado = true,
                    IsCredito = false,
                    IsUtilizada = false,
                    Pago = pago,
                    Saldo = 0,
                    SubTotal = _subtotal,
                    Sucursal = _sucSel,
                    TasaIva = _tasaIva,
                    Total = _total,
                    UsuarioXpo = _usuarioLogeado,
                    FPago = _vCobrar.FPago,
                    DescPago = _vCobrar.DescPago,
                    TipoCambio = Config.TipoCambioDolar,
                    MetodoDePago = GetMetodoPagoSat?.ToString(),
                    Ieps = _dTotalIeps,
                    Cliente = _clienteXpoSel,
                    CuentaCorte = true,
                    NumCtaPago = _vCobrar.NumCtaPago,
                    IdFormaPagoSat = GetFormaPagoSat?.IdFormaPagoSat,
                    ClaveFormaPagoSat = GetFormaPagoSat?.Clave,
                    IdMetodoPagoSat = GetMetodoPagoSat?.IdMetodoPagoSat,
                    ClaveMetodoPagoSat = GetMetodoPagoSat?.Clave,
                    AutorizaCambioPrecioDec = _usuarioAutorizoCambioPrecio != null ? _usuarioAutorizoCambioPrecio.GetDescripcion() : "",
                    LeyendaAlPie = _leyendaPiePagina
                };
                // Adds each line's Utilidad to remi.Utilidad. For example, lines with 10.50 and
                // 4.50 add 15.00.
                foreach (var productovendidoAux in _listaProductosVenAux) {
                    remi.Utilidad += productovendidoAux.Utilidad;
                }
                // ISH and both withholding flags are cleared on each line. These are the same
                // objects the grid shows, so the change is visible there too.
                foreach (var productovendidoAux in _listaProductosVenAux) {
                    productovendidoAux.AplicaIsh = false;
                    productovendidoAux.RetieneIsr = false;
                    productovendidoAux.RetieneIva = false;
                }
                // The options are kept in fields because they are read only after the closing
                // dialog returns.
                _verCambioVenFin = vercambio;
                _imprimirVenFin = imprimir;
                _reporteVenFin = false;
                _cambioVenFin = cambio;
                // The session is passed by ref, so the dialog can replace _session. Only
                // ConcretoVenta decides whether the sale counts as completed.
                var f = new FFinalizaVenta(ref _session, null, _listaProductosVenAux, _vCobrar.ListaPagosTemp, listaAdendas, null, null) {
                    TipoVentaFin = FFinalizaVenta.TipoVentaTpv.VENTA_CONTADO,
                    MovimientoVenFin = remi,
                    ClienteXpoSel = _clienteXpoSel,
                    Emp = _empresa
                };

                f.ShowDialog();
                if (f.ConcretoVenta) {
                    if (_verCambioVenFin) {
                        var m = new MensajesUsuario();
                        m.MostrarCambio("Cambio", "¡Gracias por su compra!", _cambioVenFin.ToString("c2"));
                        m.ShowDialog();
                    }
                    // The as cast gives null if the dialog's result is not a RemisionXpo, and then
                    // nothing is printed. Printing also needs ReportesProc.ValidaImpresora to
                    // succeed.
                    var remision = f.MovimientoVenFin as RemisionXpo;
                    if (_imprimirVenFin && remision != null)
                        if (ReportesProc.ValidaImpresora()) new RemisionManagementXpo(_session).ImprimirRemision(remision,EmpresaSingleton.Configuracion.NombreImpresoraTicket, _session);
                    Habilitar();
                    Limpia(_ventaActiva);
                } else {
                    Habilitar();
                }
            } catch (Exception ex) {
                // On any error the session transaction is rolled back, the message is shown and
                // logged, and the workers are stopped. Habilitar is not called here;
                // SbTerminarVentaClick calls it after this method returns.
                _session.RollbackTransaction();
                XtraMessageBox.Show("Ocurrio un problema al terminar la venta. Detalles:" + Environment.NewLine + ex.Message, "Notificación",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// Requires a customer, and rejects the sale when the limit is less than current debt plus
        /// the sale total. With a limit of 1000 and debt of 800, a total of 250 (1050) is rejected,
        /// while 200 (exactly 1000) is allowed.
        /// </summary>
        private bool ValidaVentaCredito() {
            if (_clienteXpoSel == null) {
                XtraMessageBox.Show("Debe seleccionar un cliente.", "Advertencia", MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return false;
            }
            if (_clienteXpoSel.LimiteCredito < _clienteXpoSel.DeudaAct + _vCobrar.Total) {
                XtraMessageBox.Show("Esta venta supera el límite de crédito para este cliente.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same flow as VentaNormal, but the remission is unpaid credit. Saldo and Total are both
        /// the importe argument, Cambio is 0, CuentaCorte is false and the currency comes from
        /// configuration. The form is disabled only after the remission is built.
        /// </summary>
        private void VentaCredito(decimal cambio, decimal pago, bool imprimir, bool vercambio, decimal importe) {
            try {
                var remi = new RemisionAux {
                    Iva = _iva,
                    Cambio = 0,
                    DescGral = sePorcentajeDescGral.Value,
                    Descuento = _descuento,
                    FechaExpedicion = DateTime.Now,
                    IsCancelado = false,
                    IsEliminado = false,
                    IsPagado = false,
                    IsCredito = true,
                    IsUtilizada = false,
                    Pago = pago,
                    Saldo = importe,
                    SubTotal = _subtotal,
                    Sucursal = _sucSel,
                    TasaIva = _tasaIva,
                    Total = importe,
                    UsuarioXpo = _usuarioLogeado,
                    MetodoDePago = GetMetodoPagoSat?.ToString(),
                    Ieps = _dTotalIeps,
                    Moneda = EmpresaSingleton.Configuracion.Moneda,
                    Cliente = _clienteXpoSel,
                    CuentaCorte = false,
                    IdFormaPagoSat = GetFormaPagoSat?.IdFormaPagoSat,
                    ClaveFormaPagoSat = GetFormaPagoSat?.Clave,
                    IdMetodoPagoSat = GetMetodoPagoSat?.IdMetodoPagoSat,
                    ClaveMetodoPagoSat = GetMetodoPagoSat?.Clave,
                    AutorizaCambioPrecioDec = _usuarioAutorizoCambioPrecio != null ? _usuarioAutorizoCambioPrecio.GetDescripcion() : "",
                    LeyendaAlPie = _leyendaPiePagina
                };

                foreach (var productovendidoAux in _listaProductosVenAux) {
                    remi.Utilidad += productovendidoAux.Utilidad;
                }
                foreach (var productovendidoAux in _listaProductosVenAux) {
                    productovendidoAux.AplicaIsh = false;
                    productovendidoAux.RetieneIsr = false;
                    productovendidoAux.RetieneIva = false;
                }
                _verCambioVenFin = vercambio;
                _imprimirVenFin = imprimir;
                _reporteVenFin = false;
                _cambioVenFin = cambio;
                Deshabilitar();
                var fcodigo = new FFinalizaVenta(ref _session, null, _listaProductosVenAux, _vCobrar.ListaPagosTemp, listaAdendas, null, null) {
                    TipoVentaFin = FFinalizaVenta.TipoVentaTpv.VENTA_CREDITO, MovimientoVenFin = remi, ClienteXpoSel = _clienteXpoSel, Emp = _empresa
                };

                fcodigo.ShowDialog();
                // The result is cast before ConcretoVenta is checked, and printing uses the
                // remission from this cast.
                var remision = fcodigo.MovimientoVenFin as RemisionXpo;
                if (fcodigo.ConcretoVenta) {
                    if (_verCambioVenFin) {
                        var m = new MensajesUsuario();
                        m.MostrarCambio("Cambio", "¡Gracias por su compra!", _cambioVenFin.ToString("c2"));
                        m.ShowDialog();
                    }
                    if (_imprimirVenFin)
                        if (ReportesProc.ValidaImpresora()) new RemisionManagementXpo(_session).ImprimirRemision(remision, EmpresaSingleton.Configuracion.NombreImpresoraTicket, _session);
                    Habilitar();
                    Limpia(_ventaActiva);
                } else {
                    Habilitar();
                }
            } catch (Exception ex) {
                // The error path matches VentaNormal: rollback, message, logging and stopping the
                // workers.
                _session.RollbackTransaction();
                XtraMessageBox.Show("Ocurrio un problema al terminar la venta a crédito. Detalles:" + Environment.NewLine + ex.Message, "Notificación",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                FinalizaWorkers();
            }
        }

        /// <summary>
        /// Checks in order: customer, folios, CFDI 3.3 requirements and, for donations only, the
        /// recipient data. On any failure after the customer check, the type combo is set back to
        /// "Venta normal." through index, EditValue and SelectedItem.
        /// </summary>
        private bool ValidaFactura() {
            //valida cliente
            if (_clienteXpoSel == null) {
                XtraMessageBox.Show("Debe seleccionar un cliente.", "Advertencia", MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return false;
            }
            //valida folios
            if (!ComprobarFolio()) {
                cbeTipo.SelectedIndex = 0;
                cbeTipo.EditValue = "Venta normal.";
                cbeTipo.SelectedItem = "Venta normal.";
                return false;              
            }
            if (!ComprobarRequistosCfdi33()) {
                cbeTipo.SelectedIndex = 0;
                cbeTipo.EditValue = "Venta normal.";
                cbeTipo.SelectedItem = "Venta normal.";
                return false;
            }
            //valida donativo
            if (_isDonativo) {
                if (!ComprobarDonataria()) {
                    cbeTipo.SelectedIndex = 0;
                    cbeTipo.EditValue = "Venta normal.";
                    cbeTipo.SelectedItem = "Venta normal.";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Chooses the invoicing routine from _tipoFacturacion: 1, 2 or 3. Any other value runs no
        /// routine and only re-enables the form.
        /// </summary>
        private void VentaFactura(decimal cambio, decimal pago, bool imprimir, bool vercambio, bool reporte) {
            Deshabilitar();
            switch (_tipoFacturacion) {
                case 1:
                    this.RealizaFacturaCbb(cambio, pago, imprimir, vercambio, reporte);
                    break;
                case 2:
                    this.RealizaFacturaCfd(cambio, pago, imprimir, vercambio, reporte);
                    break;
                case 3:
                    this.RealizaFacturaCfdi(cambio, pago, imprimir, vercambio, reporte);
                    break;
                default:
                    Habilitar();
                    break;
            }
        }      

        private void RealizaFacturaCbb(decimal cambio, decimal pago, bool imprimir, bool vercambio, bool reporte) {
        }

        private void RealizaFacturaCfd(decimal cambio, decimal pago, bool imprimir, bool vercambio, bool reporte) {
        }        
        #endregion Ventas



    }
}
