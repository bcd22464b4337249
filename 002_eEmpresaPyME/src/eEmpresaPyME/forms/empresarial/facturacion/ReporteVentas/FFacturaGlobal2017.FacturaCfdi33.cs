/*
 * Builds, checks, stamps and records a CFDI 3.3 global invoice that covers the remissions in
 * ListaAFacturar. The user picks a client (by RFC on Enter or through a search dialog), a series
 * whose next folio is shown, and the payment and use data. Accepting runs a chain of checks, then
 * a background worker that reconnects the session, builds the Comprobante from form fields and the
 * prepared concept and tax lists, stamps it, and links each remission to the new CFDI before
 * committing. Completion re-enables the controls and, on success, opens the mail dialog and shows
 * the invoice. The preview button builds the same Comprobante without stamping or saving.
 */
#region using


using pymeClientPerformance.forms.empresarial.facturacion;


using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using pymeClientPerformance.utilsStandalone;
using pymeClient.Bc.Cfd32;
using pymeClient.Bc.Cfd33;
using pymeClient.entities.dao.ef.Cfd33;
using pymeClient.entities.orm.ef.Cfd32;
using DRATELIN.Process;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using entities.dao.empresarial;

using Timer = System.Timers.Timer;

using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.forms.empresarial;
using eEmpresaPyME.utils;

using LandaNia.Complementos.ImpuestosLocales.v10;
using LandaNia.Complementos.LeyendasFiscales.v10;
using LandaNia.Cfdi.v33;
using NominaKernel.utils;
using NominaKernel.formas.Custom;
using Config = eEmpresaPyME.utils.Config;
using pymeClient.utils;
using iCrypto;

#endregion

namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas
{
    public partial class FFacturaGlobal2017 : XtraForm
    {
        /// <summary>
        /// Checks each concept's transferred taxes and records the ones whose amount falls outside
        /// the band that rounding of the base allows. Each failure becomes a row in
        /// _listMatrizErorresComprobanteConceptos, and the warning label is shown or hidden from
        /// that list.
        /// </summary>
        private void VerificarInconsistenciasImportes()
        {
            foreach (var concepto in _listaComprobanteConcepto)
            {
                foreach (var impuesto in concepto.Traslados)
                {
                    // Only IVA transfers of factor type Tasa at rate Item0160000 are checked, and
                    // 0.160000 is the rate used for both limits below. Every other tax skips the
                    // check.
                    if (impuesto.TasaOCuota != c_TasaOCuota.Item0160000 || impuesto.TipoFactor != c_TipoFactor.Tasa || impuesto.Impuesto != c_Impuesto.Iva)
                        continue;

                    var limiteInferiorCalculo = GetLimiteInferiorImpuesto(impuesto.Base, 0.160000m);
                    var limiteSuperiorCalculo = GetLimiteSuperiorImpuesto(impuesto.Base, 0.160000m);

                    // An amount exactly equal to either limit is accepted. Only values strictly
                    // below the lower limit or strictly above the upper limit are reported.
                    if (impuesto.Importe < limiteInferiorCalculo || impuesto.Importe > limiteSuperiorCalculo)
                    {
                        _listMatrizErorresComprobanteConceptos.Add(new MatrizErorresComprobanteConceptos
                        {
                            Importe = concepto.Importe,
                            NoIdentificacion = concepto.NoIdentificacion,
                            ValorUnitario = concepto.ValorUnitario,
                            Impuesto = impuesto.Impuesto,
                            TasaOCuota = impuesto.TasaOCuota,
                            Base = impuesto.Base,
                            ImporteImpuesto = impuesto.Importe,
                            TipoFactor = impuesto.TipoFactor,
                            LimiteInferiorImpuesto = limiteInferiorCalculo,
                            LimiteSuperiorImpuesto = limiteSuperiorCalculo
                        });
                    }
                }
            }

            // The count in the message covers every entry in the list, including any already there
            // before this call.
            if (_listMatrizErorresComprobanteConceptos.Any())
            {
                layoutAvisoMatrizErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                labelErrorLimites.Text = string.Format("Existen inconsistencias en los calculos de los impuestos derivadas de la nuevas validaciones del SAT en [{0}] ventas, clic aquí para ver detalles.", _listMatrizErorresComprobanteConceptos.Count);
            }
            else
                layoutAvisoMatrizErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Lower bound: take half a unit of the base's last decimal away from the base, apply the
        /// rate, then truncate to two decimals. Example, if GetNumeroDecimales reports 2 for a base
        /// of 100.00: 100.00 - 0.005 = 99.995, times 0.16 = 15.9992, truncated to 15.99.
        /// </summary>
        private decimal GetLimiteInferiorImpuesto(decimal baseCalculo, decimal tasa)
        {
            var decimales = Auxiliares.GetNumeroDecimales(baseCalculo);
            // Math.Pow works in double and the result is cast to decimal. With 2 decimals, 10^-2 /
            // 2 = 0.005.
            var baseMenosLimiteInferior = (baseCalculo - (decimal)Math.Pow(10, -decimales) / 2);

            var importeCalculado = baseMenosLimiteInferior * tasa;

            // This is truncation, not rounding, so 15.9999 becomes 15.99. The lower limit never
            // rises above the exact product.
            return Math.Truncate(100 * importeCalculado) / 100;
        }


        /// <summary>
        /// Upper bound: add half a unit of the last decimal, less 10^-12 so the base stays just
        /// short of the next half unit, apply the rate, then round with the configured precision
        /// and mode. Example with 2 decimals and base 100.00: 100.004999999999 × 0.16 =
        /// 16.00079999999984, which becomes 16.00 if Config.PrecisionDecimales is 2. An IVA of
        /// 16.00 then passes and 15.98 fails.
        /// </summary>
        private decimal GetLimiteSuperiorImpuesto(decimal baseCalculo, decimal tasa)
        {
            var decimales = Auxiliares.GetNumeroDecimales(baseCalculo);
            var baseMasLimiteSuperior = (baseCalculo + (decimal)Math.Pow(10, -decimales) / 2 - (decimal)Math.Pow(10, -12));

            var importeCalculado = baseMasLimiteSuperior * tasa;

            return decimal.Round(importeCalculado, Config.PrecisionDecimales, Config.RedondeoDecimales);
        }

        /// <summary>
        /// Evento que se lanza al presionar la tecla enter en el text de cliente
        /// </summary>
        private void TeClienteKeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key triggers a lookup. Every other key passes through untouched.
            if (e.KeyCode != Keys.Return)
                return;

            var rfcAuxiliar = teCliente.Text.Trim();

            // The text is trimmed first, so input made only of spaces counts as empty.
            if (rfcAuxiliar.Equals(string.Empty))
            {
                XtraMessageBox.Show("Debe escribir el rfc del cliente a buscar.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            var cliente = new ClienteManagementXpo(_session).ToSelectByRfcXpo(rfcAuxiliar, _session);
            // When no client matches, the previously selected client is also cleared, so
            // _clienteXpoSel is null afterwards.
            if (cliente == null)
            {
                XtraMessageBox.Show("Cliente no encontrado.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                LimpiarDatosCliente();
                return;
            }

            _clienteXpoSel = cliente;
            teCliente.Text = _clienteXpoSel.ToString();
            // A client without its own address shows the company's address instead.
            teDir.Text = _clienteXpoSel.Direccion != null ? _clienteXpoSel.Direccion.ToString() : EmpresaSingleton.GetInstance(_session).Direccion.ToString();
            teCorreo.Text = _clienteXpoSel.CorreoElectronico;

            // Focus returns to the client box with its text selected, ready for a new search.
            teCliente.Focus();
            teCliente.SelectAll();
        }

        /// <summary>
        /// inicializa los controles para la seleccion de clientes
        /// </summary>
        private void LimpiarDatosCliente()
        {
            // The client text box itself is not cleared, so whatever was typed stays there,
            // selected for retyping.
            teDir.Text = string.Empty;
            teCorreo.Text = string.Empty;

            // With no client selected, SbAceptarClick refuses to start the invoice.
            _clienteXpoSel = null;

            teCliente.Focus();
            teCliente.SelectAll();
        }

        /// <summary>
        /// Evento  que se lanza al querer buscar un cliente
        /// </summary>
        private void SbBuscarClienteClick(object sender, EventArgs e)
        {
            var fBuscarCliente = new FBuscarCliente(_session);
            fBuscarCliente.ShowDialog();

            // Closing the search without a choice keeps the current client and its fields
            // unchanged.
            if (fBuscarCliente.ClienteXpoSel == null)
            {
                teCliente.Focus();
                teCliente.SelectAll();
                return;
            }

            // Clears the old fields before filling them with the new client, the same steps as the
            // Enter lookup.
            LimpiarDatosCliente();

            _clienteXpoSel = fBuscarCliente.ClienteXpoSel;
            teCliente.Text = _clienteXpoSel.ToString();
            teDir.Text = _clienteXpoSel.Direccion != null ? _clienteXpoSel.Direccion.ToString() : EmpresaSingleton.GetInstance(_session).Direccion.ToString();
            teCorreo.Text = _clienteXpoSel.CorreoElectronico;

            teCliente.Focus();
            teCliente.SelectAll();
        }

        private void GvProductosRowCellClick(object sender, RowCellClickEventArgs e)
        {
        }

        /// <summary>
        /// Evento</sumary>
        private void SbAceptarClick(object sender, EventArgs e)
        {
            // recupera folios de CFDIs
            if (Misc.RecuperaFoliosCfds(comboSerie?.Text))
                return;

            // Requirement checks run before the client check. Any failure stops here, after its
            // message has been shown.
            if (!ComprobarRequistosCfdi33())
                return;

            if (_clienteXpoSel == null)
            {
                XtraMessageBox.Show("Debe seleccionar un cliente.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                teCliente.Focus();
                teCliente.SelectAll();
                return;
            }

            // Only reached once the folio step did not stop the flow, the CFDI 3.3 requirements
            // hold and a client is selected.
            IniciarWorkerFacturaCfdi();
        }

        /// <summary>
        /// Comprueba que existan los datos requeridos por CFDI 3.3, regimen fiscal del emisor, metodo de pago
        /// </summary>
        /// <returns></returns>
        public bool ComprobarRequistosCfdi33()
        {
            // Every check runs even after one fails, so the user sees one message for each missing
            // item. The method returns false if any of them failed.
            var result = true;
            try
            {
                // The emisor needs a fiscal regime marked as active for stamping.
                // GeneraComprobanteCfdi33 reads the same record.
                if (new RegimenFiscalBc().ToSelect(c => c.IsActivoTimbradoCfdi, null) == null)
                {
                    result = false;
                    XtraMessageBox.Show("No se ha establecido el \"Regimen Fiscal para timbrado CFDI V3.3\", dirijase al menu Empresa para asignarlo.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                if (GetMetodoPagoSat == null)
                {
                    result = false;
                    XtraMessageBox.Show("No se ha establecido el \"Metodo de Pago\"", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    searchFormaDePago.Focus();
                    searchFormaDePago.ShowPopup();
                }

                if (GetUsoCfdi == null)
                {
                    result = false;
                    XtraMessageBox.Show("No se ha establecido el \"Uso del CFDI\"", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    searchUsoCfdi.Focus();
                    searchUsoCfdi.ShowPopup();
                }

                // The place of issue must be non-empty and must also appear as a Clave in the
                // postal code catalog.
                if (string.IsNullOrEmpty(EmpresaSingleton.Configuracion.LugarExpedicion) || !new CodigoPostalSatBc().Exists(x => x.Clave.Equals(EmpresaSingleton.Configuracion.LugarExpedicion)))
                {
                    result = false;
                    XtraMessageBox.Show("No se ha establecido el \"Lugar de Expeción[" + EmpresaSingleton.Configuracion.LugarExpedicion + "]\" para CFDI ó no existe en el catalogo definido por el SAT, por favor asignelo en Inicio->Configuracion->TVP/Facturación", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                // If a check throws, the exception is reported and the value reached so far is
                // returned.
                ExceptionUtilClient.HandleException(ex);
            }
            return result;
        }

        /// <summary>
        /// Evento</sumary>
        private void SbCancelarClick(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("¿Desea salir del módulo de facturación?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Close();
        }

        /// <summary>
        /// EVENTOS QUE SE LANZAN CUNADO SE PRESIONA UNA TECLA EN EL FORMULARIO
        /// </summary>
        private void FFacturarRemisionesKeyDown(object sender, KeyEventArgs e)
        {
            // F1 only accepts while sbAceptar is enabled. It is disabled while the worker runs and
            // after a successful stamp.
            if (e.KeyCode == Keys.F1 && sbAceptar.Enabled)
                SbAceptarClick(null, null);
            if (e.KeyCode == Keys.F10)
                SbBuscarClienteClick(null, null);
        }

        /// <summary>
        /// Habilita los controles
        /// </summary>
        private void Habilitar()
        {
            // Re-enables exactly the controls that Deshabilitar turns off. Keep the two lists in
            // step when adding controls.
            teCliente.Enabled = true;
            sbBuscarCliente.Enabled = true;
            teDir.Enabled = true;
            teCorreo.Enabled = true;
            gridProductos.Enabled = true;
            lcgOpciones.Enabled = true;
            lcgTotales.Enabled = true;
            cheImpRep.Enabled = true;
            cheTicket.Enabled = true;
            sbAceptar.Enabled = true;
            sbCancelar.Enabled = true;
            btnPreliminar.Enabled = true;
            comboSerie.Enabled = true;
            txtFolio.Enabled = true;
            searchUsoCfdi.Enabled = true;
            searchMetodoPago.Enabled = true;
            searchFormaDePago.Enabled = true;

            spinFiltroImporteTraslados.Enabled = true;

            UseWaitCursor = false;
            // Turning KeyPreview back on lets FFacturarRemisionesKeyDown see F1 and F10 before the
            // focused control does.
            KeyPreview = true;

            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Inhabilita los controles
        /// </summary>
        private void Deshabilitar()
        {
            // Called right before the worker starts. The wait cursor, the hidden key preview and
            // the visible progress item mark the busy state until Habilitar runs on completion.
            UseWaitCursor = true;
            KeyPreview = false;

            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            teCliente.Enabled = false;
            sbBuscarCliente.Enabled = false;
            teDir.Enabled = false;
            teCorreo.Enabled = false;
            gridProductos.Enabled = false;
            lcgOpciones.Enabled = false;
            lcgTotales.Enabled = false;
            cheImpRep.Enabled = false;
            cheTicket.Enabled = false;
            sbAceptar.Enabled = false;
            sbCancelar.Enabled = false;
            btnPreliminar.Enabled = false;
            comboSerie.Enabled = false;
            txtFolio.Enabled = false;
            searchUsoCfdi.Enabled = false;
            searchMetodoPago.Enabled = false;
            searchFormaDePago.Enabled = false;

            spinFiltroImporteTraslados.Enabled = false;
        }

        /// <summary>
        /// Inicia el worker de CFDI
        /// </summary>
        private void IniciarWorkerFacturaCfdi()
        {
            // BackgroundWorker throws if RunWorkerAsync is called while it is still busy. This
            // guard turns a second request into a no-op.
            if (workerFacturaCfdi.IsBusy)
                return;

            Deshabilitar();
            workerFacturaCfdi.RunWorkerAsync();
        }

        /// <summary>
        /// Worker que se encarga de generar la factura en xml y cbb segun CFDI 3.3c
        /// </summary>
        private void WorkerFacturaCfdiDoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so progress text is written through pbCarga.Invoke on the
            // UI thread. The steps run in order: connect, build, stamp, then update the remissions
            // and commit.
            try
            {
                //Se conecta al server
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Conectando...";
                }));
                // Reconnects only when there is no session or it has dropped. The new session
                // replaces _session for the rest of the form.
                if (_session == null || !_session.IsConnected)//Si la sesión esta Desconectada, reconecto
                    _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);//Nos conectamos a la BD de Datos

                //Genera el comprobante
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Generando Xml...";
                }));
                _comprobantev33 = GeneraComprobanteCfdi33();

                //Timbra el cfdi
                pbCarga.Invoke(new Action(() =>
                {
                    pbCarga.Text = "Creando factura...";
                }));
                // Stamps with the branch's certificate, private key and password. The trimmed
                // legend and the selected client's id travel with the request.
                _codeResponse = new pymeClient.Bc.Facturacion.CfdBc().TimbrarCfdi33(_sucActiva.CertificadoDigital.ContentBytes, _sucActiva.LlavePrivada.ContentBytes, _sucActiva.PasswordFactura, _comprobantev33, _sucActiva.IdSucursal, false, descripcionCFDI: meLeyenda.Text.Trim(), idCliente: _clienteXpoSel?.IdPersona);

                //Guarda la info del cfdi
                if (_codeResponse.IsDone)
                {
                    // Only on a successful stamp: every remission in ListaAFacturar is marked as
                    // used and linked to the new CFDI id, folio and date. CommitChanges then
                    // persists them in one step.
                    foreach (var itemRemision in ListaAFacturar)
                    {
                        itemRemision.IsUtilizada = true;
                        itemRemision.CfdsRefId = _codeResponse.ObjectResponse.IdCfdi;
                        itemRemision.FolioCfds = _codeResponse.ObjectResponse.FolioString;
                        itemRemision.FechaExpedicionCfds = _codeResponse.ObjectResponse.FechaExpedicion;
                    }
                    _session.CommitChanges();
                }
            }
            catch (Exception ex)
            {
                // On any failure the session transaction is rolled back and _codeResponse is
                // cleared. The exception is caught here, so the completed handler sees no Error,
                // finds a null response and shows nothing more.
                if (_session != null)
                    _session.RollbackTransaction();
                _codeResponse = null;
                ex.HandleKernelException();

                XtraMessageBox.Show("Ocurrio un problema al generar la factura. Detalles:" + ex.Message + Environment.NewLine + ex.StackTrace, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// Fills a Comprobante from the form's totals, the selected folio and branch, the company
        /// data and the prepared concept and tax lists. Both the stamping worker and the preview
        /// call it.
        /// </summary>
        public Comprobante GeneraComprobanteCfdi33()
        {
            Comprobante item = null;
            try
            {
                //Generla el XML CFDI y CfdResultado
                item = new Comprobante();

                #region Atributos del comproante
                item.Version = "3.3";
                item.Serie = _folioSeleccionado.Serie?.Trim();
                // Formatting the current time to whole seconds and parsing it back drops the
                // fractions of a second.
                item.Fecha = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));
                item.TipoDeComprobante = c_TipoDeComprobante.I;

                if (item.TipoDeComprobante != c_TipoDeComprobante.T && item.TipoDeComprobante != c_TipoDeComprobante.P && item.TipoDeComprobante != c_TipoDeComprobante.N)
                {
                    var formaPago = pymeClient.utils.EnumUtils<c_FormaPago>.FromXmlNameAttributte(_formaPagoSat.Clave);
                    var metodoPago = GetMetodoPagoSat.ToEnumSat33;
                    if (metodoPago != null)
                    {
                        item.MetodoPago = metodoPago.Value;
                        item.MetodoPagoSpecified = true;
                    }

                    if (formaPago != null)
                    {
                        item.FormaPago = formaPago.Value;
                        item.FormaPagoSpecified = true;
                    }
                }

                item.NoCertificado = _sucActiva.NumeroCetificado;
                item.CondicionesDePago = null;
                item.SubTotal = seSubtotal.Value.ToXmlDecimal();
                item.Descuento = seDesc.Value.ToXmlDecimal();
                // The Specified flag leaves the Descuento attribute out of the XML when the
                // discount is zero.
                item.DescuentoSpecified = item.Descuento > decimal.Zero;

                item.Moneda = EmpresaSingleton.Configuracion.Moneda;
                // The comparison ignores case. Any currency other than MXN gets the configured
                // dollar exchange rate.
                if (!item.Moneda.ToUpper().Equals("MXN"))
                {
                    item.TipoCambio = Config.TipoCambioDolar;
                    item.TipoCambioSpecified = true;
                }

                item.Total = teTotal.Value.ToXmlDecimal();

                item.LugarExpedicion = EmpresaSingleton.Configuracion.LugarExpedicion;

                #endregion

                #region nodo emisor

                item.Emisor = new ComprobanteEmisor
                {
                    Rfc = _empresa.RFC,
                    Nombre = _empresa.RazonSocial,
                };

                var regimen = new RegimenFiscalBc().ToSelect(x => x.IsActivoTimbradoCfdi, null).ToEnumSat33;
                if (regimen != null)
                    item.Emisor.RegimenFiscal = regimen.Value;

                #endregion

                #region nodo receptor

                // The receptor uses this fixed RFC and no name, not the selected client. The
                // client is used only for mailing and as idCliente when stamping.
                item.Receptor = new ComprobanteReceptor
                {
                    Rfc = "XAXX010101000",
                    Nombre = null,
                };

                var usoCfdi = GetUsoCfdi.ToEnumSat33;
                if (usoCfdi != null)
                    item.Receptor.UsoCFDI = usoCfdi.Value;

                #endregion

                #region nodo conceptos

                item.Conceptos = _listaComprobanteConcepto.ToArray();
                #endregion

                #region Nodo Impuestos

                // The Impuestos node is created only when there are transferred tax totals.
                // TotalImpuestosTrasladados is the sum of their Importe values.
                if (_listaImpuestosTrasladosTotalesSat.Any())
                {
                    if (item.Impuestos == null)
                        item.Impuestos = new ComprobanteImpuestos();

                    item.Impuestos.Traslados = _listaImpuestosTrasladosTotalesSat.ToArray();
                    item.Impuestos.TotalImpuestosTrasladados = _listaImpuestosTrasladosTotalesSat.Sum(x => x.Importe);
                    item.Impuestos.TotalImpuestosTrasladadosSpecified = true;
                }

                #endregion

                #region complementos

                ImpuestosLocales impuestosLocales = null;

                // The local taxes complement is added only when there are local retentions. Its
                // total is the sum of their amounts.
                if (_impuestosLocalesRetenidos != null && _impuestosLocalesRetenidos.Any())
                {
                    if (impuestosLocales == null)
                        impuestosLocales = new ImpuestosLocales();

                    impuestosLocales.TotaldeRetenciones = _impuestosLocalesRetenidos.Sum(x => x.Importe);
                    impuestosLocales.RetencionesLocales = _impuestosLocalesRetenidos.ToArray();
                }

                if (impuestosLocales != null)
                    Cfdi33Serializer.AgregaComplementos(item, new System.Collections.Generic.List<object> { impuestosLocales });

                #endregion
            }
            catch (Exception ex)
            {
                // On failure the exception is reported and thrown again, so the partly filled item
                // never reaches the caller, which then neither stamps nor previews it.
                ExceptionUtilClient.HandleException(ex);
                throw;
            }
            return item;
        }

        /// <summary>
        /// Evento que se lanza cuando termina el worker de CFD
        /// </summary>
        private void WorkerFacturaCfdiRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The controls are re-enabled first, whatever the outcome.
            Habilitar();

            // A worker exception caught inside DoWork does not reach e.Error.
            if (e.Cancelled || e.Error != null)//si hubo un error o cancelacion regresa
                return;

            if (_codeResponse != null && _codeResponse.IsDone)
            {
                // After a successful stamp, accept, preview and cancel stay disabled even though
                // Habilitar turned them back on.
                sbAceptar.Enabled = false;
                btnPreliminar.Enabled = false;
                sbCancelar.Enabled = false;

                // Recipients are the client's e-mail and CC plus the company e-mails, joined with
                // commas. An empty string replaces the company part when there is no company.
                var mailform = new MailSend(_codeResponse.ObjectResponse, _clienteXpoSel.CorreoElectronico + "," + _clienteXpoSel.CorreoCcp + "," + (_empresa != null ? _empresa.GetCorreos : string.Empty), _empresa != null ? _empresa.GetCorreos : string.Empty)
                {
                    NombreXML = $"COMPROBANTE_CFDI_{_codeResponse.ObjectResponse?.UUID}.xml"
                };
                mailform.ShowDialog();

                TipoArchivosExportarCFDI.MostrarFactura(_codeResponse.ObjectResponse);//Muestra la factura

                XtraMessageBox.Show("Factura global creada correctamente, ahora puede cerrar esta ventana", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // With a null response, whether from an exception already reported in DoWork or
                // from no result, no further message is shown.
                if (_codeResponse != null)
                    XtraMessageBox.Show("Ocurrio un problema a realizar la Factura Global, intente mas tarde." + Environment.NewLine + _codeResponse.ExceptionReport, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Finaliza las actividades de los worker's cancelando si es necesario y eliminando las variables temporales
        /// </summary>
        private void FinalizarWorkers()
        {
            // Only busy workers are asked to cancel. CancelAsync only requests the stop, so the
            // worker must see the request itself.
            if (workerFacturaCbb != null && workerFacturaCbb.IsBusy)
                workerFacturaCbb.CancelAsync();
            if (workerFacturaCfd != null && workerFacturaCfd.IsBusy)
                workerFacturaCfd.CancelAsync();
            if (workerFacturaCfdi != null && workerFacturaCfdi.IsBusy)
                workerFacturaCfdi.CancelAsync();
        }

        /// <summary>
        /// Evento que se lanza al cambiar algun valor de los spindedit
        /// </summary>
        private void Totales_ValueChanged(object sender, EventArgs e)
        {
            // While _realizandoCuentas is set the handler does nothing, so changes made under that
            // flag do not trigger a recalculation.
            if (_realizandoCuentas)
                return;

            // Each field is validated and a negative value is clamped to zero, in both the control
            // and its backing field.
            seDesc.DoValidate();
            if (seDesc.Value < decimal.Zero)
            {
                seDesc.Value = _descuento = decimal.Zero;
            }

            seSubtotal.DoValidate();
            if (seSubtotal.Value < decimal.Zero)
            {
                seSubtotal.Value = _subtotal = decimal.Zero;
            }

            seIva.DoValidate();
            if (seIva.Value < decimal.Zero)
            {
                seIva.Value = _iva = decimal.Zero;
            }

            seIeps.DoValidate();
            if (seIeps.Value < decimal.Zero)
            {
                seIeps.Value = _dTotalIeps = decimal.Zero;
            }

            // The total is built from the backing fields, not the controls. Example: subtotal 100,
            // IVA 16, discount 10 and everything else zero give 106.00, rounded to two decimals.
            _total = _subtotal + _iva + _hospedaje + _dTotalIeps - _descuento - _dos - _cinco - _retIsr - _retIva;
            teTotal.Value = _total = decimal.Round(_total, 2);
        }

        private void comboSerie_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Gets the next folio for the chosen series and shows its number in txtFolio.
                _folioSeleccionado = GetFolioCandidato();

                if (_folioSeleccionado == null)
                {
                    // Answering Yes retries by calling this handler again. No resets the series
                    // combo to its first entry.
                    if (XtraMessageBox.Show("Ocurrio un problema al obtener el consecutivo de la serie seleccionada. ¿Desea intentarlo de nuevo?", "Notificación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        comboSerie_EditValueChanged(sender, e);
                        return;
                    }
                    comboSerie.SelectedIndex = 0;
                    return;
                }

                txtFolio.Text = _folioSeleccionado.Numero.ToString();
            }
            catch (Exception ex)
            {
                ex.HandleKernelException();
            }
        }

        /// <summary>
        /// Builds the same Comprobante as the stamping path but only renders it as a preliminary
        /// document. Nothing is stamped, committed or linked to remissions.
        /// </summary>
        private void btnPreliminar_Click(object sender, EventArgs e)
        {
            try
            {
                var comprobante = GeneraComprobanteCfdi33();
                var factura = CFDIProcess.InstanceForPreliminar(comprobante, null);
                TipoArchivosExportarCFDI.MostrarFactura(factura, preliminar: true);
            }
            catch (Exception ex)
            {
                ex.HandleKernelException();
                XtraMessageBox.Show("Ocurrio un problema al generaer el preliminar. Deatlles:" + Environment.NewLine + ex.Message, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
