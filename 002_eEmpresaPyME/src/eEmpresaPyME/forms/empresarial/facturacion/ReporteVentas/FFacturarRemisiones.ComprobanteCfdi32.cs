/*
 * Builds an unsigned CFDI 3.2 comprobante and handles the form's totals and shutdown.
 * GenerarFacturaCfdi32 combines the FeCfdiAux totals with state the form must already hold: the
 * active branch (_sucActiva), the selected folio (_folSelCfdi), the selected client
 * (_clienteXpoSel), the sale lines (_listaPvAux) and the retention choice in cbeTipo. It fills
 * issuer, receiver, lines and taxes in that order and writes EsExenta back into the FeCfdiAux it
 * receives. The remaining handlers rebuild the total from the amount fields, rerun RealizarCuentas
 * unless _realizandoCuentas is set, cancel running workers and dispose components.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LandaNia.Cfdi.v32;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using static eEmpresaPyME.utils.Auxiliares;
using CFDI = LandaNia;
using DevExpress.XtraEditors.DXErrorProvider;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities;

namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas
{
    public partial class FFacturarRemisiones : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the comprobante without certificate or seal, because both are set to empty
        /// strings below. Empty optional texts are turned into null throughout, so the XML
        /// serializer leaves those attributes out instead of writing empty ones.
        /// </summary>
        private CFDI.Cfdi.v32.Comprobante GenerarFacturaCfdi32(FeCfdiAux facElectronica)
        {
            var sucursal = _sucActiva;
            var emisor = EmpresaSingleton.GetInstance(_session);

            var factura = new CFDI.Cfdi.v32.Comprobante();

            var cfdiEmisor = new ComprobanteEmisor();
            var cfdiReceptor = new ComprobanteReceptor();
            factura.version = "3.2";
            // When the configured currency is null or empty, the value defaults to "MXN".
            factura.Moneda = string.IsNullOrEmpty(EmpresaSingleton.Configuracion.Moneda) ? "MXN" : EmpresaSingleton.Configuracion.Moneda;
            // A series that is null or empty leaves serie as null, so no serie attribute is
            // written.
            if (_folSelCfdi.Serie != null)
                factura.serie = !_folSelCfdi.Serie.Equals(string.Empty) ? _folSelCfdi.Serie : null;
            factura.folio = _folSelCfdi.NFolio.ToString();
            // Formatting to seconds and parsing back drops the fraction of a second, so
            // 10:15:30.742 is stored as 10:15:30.
            factura.fecha = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));
            factura.formaDePago = facElectronica.FormadePago;
            factura.noCertificado = facElectronica.Sucursal.NumeroCetificado;
            factura.Emisor = cfdiEmisor;
            factura.Receptor = cfdiReceptor;
            // Each amount is passed through the ToString(2) helper and read back with
            // decimal.Parse, so the comprobante holds the parsed text and not the raw decimal.
            factura.subTotal = decimal.Parse(facElectronica.SubTotal.ToString(2));
            factura.descuento = decimal.Parse(facElectronica.Descuento.ToString(2));
            // The flag is always set, so descuento is serialized even when it is zero.
            factura.descuentoSpecified = true;
            factura.total = decimal.Parse(facElectronica.Total.ToString(2));
            factura.metodoDePago = facElectronica.MetodoDePago;
            factura.NumCtaPago = string.IsNullOrEmpty(facElectronica.NumCtaPago) ? null : facElectronica.NumCtaPago;

            // Tipo 1 maps to ingreso, 2 to egreso and 3 to traslado, and any other value falls
            // back to ingreso.
            switch (facElectronica.Tipo)
            {
                case 1://CFDI
                    factura.tipoDeComprobante = ComprobanteTipoDeComprobante.ingreso;
                    break;
                case 2://Cqbq de referencia 
                    factura.tipoDeComprobante = ComprobanteTipoDeComprobante.egreso;
                    break;
                case 3://Devolucion
                    factura.tipoDeComprobante = ComprobanteTipoDeComprobante.traslado;
                    break;
                default:
                    factura.tipoDeComprobante = ComprobanteTipoDeComprobante.ingreso;
                    break;
            }

            factura.certificado = string.Empty;
            factura.sello = string.Empty;

            cfdiEmisor.nombre = emisor.RazonSocial;
            cfdiEmisor.rfc = emisor.RFC;
            // Informacion fiscal
            cfdiEmisor.DomicilioFiscal = new t_UbicacionFiscal
            {
                calle = emisor.Direccion.Calle,
                codigoPostal = emisor.Direccion.CodigoPostal,
            };
            if (emisor.DireccionFiscal != null)
                cfdiEmisor.DomicilioFiscal.referencia = !emisor.DireccionFiscal.Equals(string.Empty) ? emisor.DireccionFiscal.Trim() : null;
            if (emisor.Direccion.Colonia != null)
                cfdiEmisor.DomicilioFiscal.colonia = !emisor.Direccion.Colonia.Equals(string.Empty) ? emisor.Direccion.Colonia : null;
            if (emisor.Direccion.NumeroExterior != null)
                cfdiEmisor.DomicilioFiscal.noExterior = !emisor.Direccion.NumeroExterior.Equals(string.Empty) ? emisor.Direccion.NumeroExterior : null;
            if (emisor.Direccion.NumeroInterior != null)
                cfdiEmisor.DomicilioFiscal.noInterior = !emisor.Direccion.NumeroInterior.Equals(string.Empty) ? emisor.Direccion.NumeroInterior : null;
            cfdiEmisor.DomicilioFiscal.pais = emisor.Direccion.Pais.Nombre;
            if (emisor.Direccion.Estado != null)
                cfdiEmisor.DomicilioFiscal.estado = !emisor.Direccion.Estado.Nombre.Equals(string.Empty) ? emisor.Direccion.Estado.Nombre : null;
            if (emisor.Direccion.Ciudad != null)
                cfdiEmisor.DomicilioFiscal.municipio = !emisor.Direccion.Ciudad.Nombre.Equals(string.Empty) ? emisor.Direccion.Ciudad.Nombre : null;
            if (emisor.Direccion.Localidad != null)
                cfdiEmisor.DomicilioFiscal.localidad = !emisor.Direccion.Localidad.Nombre.Equals(string.Empty) ? emisor.Direccion.Localidad.Nombre : null;

            // A configured LugarExpedicion takes priority. Otherwise the text is built from the
            // fiscal address, and null parts concatenate as nothing. For example, calle "Juarez",
            // colonia "Centro", CP "01000", noExterior "12" and noInterior null give "Juarez Col.
            // Centro, C.P. 01000 no. Ext. 12 no. Int.  " followed by country and state.
            if (string.IsNullOrEmpty(EmpresaSingleton.Configuracion.LugarExpedicion))
            {
                factura.LugarExpedicion = cfdiEmisor.DomicilioFiscal.calle + " Col. " + cfdiEmisor.DomicilioFiscal.colonia + ", C.P. " + cfdiEmisor.DomicilioFiscal.codigoPostal + " no. Ext. " + cfdiEmisor.DomicilioFiscal.noExterior + " no. Int. " + cfdiEmisor.DomicilioFiscal.noInterior + " ";
                factura.LugarExpedicion += cfdiEmisor.DomicilioFiscal.pais + ", " + cfdiEmisor.DomicilioFiscal.estado;
                if (cfdiEmisor.DomicilioFiscal.municipio != null && !cfdiEmisor.DomicilioFiscal.municipio.Equals(string.Empty))
                    factura.LugarExpedicion += ", " + cfdiEmisor.DomicilioFiscal.municipio;
                if (cfdiEmisor.DomicilioFiscal.localidad != null && !cfdiEmisor.DomicilioFiscal.localidad.Equals(string.Empty))
                    factura.LugarExpedicion += ", " + cfdiEmisor.DomicilioFiscal.localidad;
            }
            else factura.LugarExpedicion = EmpresaSingleton.Configuracion.LugarExpedicion;
            // When the branch address is active, ExpedidoEn is filled and LugarExpedicion is
            // rebuilt from it. This overwrites both the configured text and the one built from the
            // fiscal address.
            if (sucursal.IsDireccionActiva)
            {
                cfdiEmisor.ExpedidoEn = new t_Ubicacion();
                if (sucursal.Referencia != null)
                    cfdiEmisor.ExpedidoEn.referencia = !sucursal.Referencia.Equals(string.Empty) ? sucursal.Referencia.Trim() : null;
                cfdiEmisor.ExpedidoEn.calle = sucursal.Direccion.Calle;
                cfdiEmisor.ExpedidoEn.codigoPostal = sucursal.Direccion.CodigoPostal;
                cfdiEmisor.ExpedidoEn.colonia = sucursal.Direccion.Colonia;
                // These branch values come from ToString() on Estado, Localidad, Ciudad and Pais,
                // whereas the fiscal address uses their Nombre property. The two texts can differ
                // depending on what those types return.
                cfdiEmisor.ExpedidoEn.estado = sucursal.Direccion.Estado != null ? sucursal.Direccion.Estado.ToString() : null;
                cfdiEmisor.ExpedidoEn.localidad = sucursal.Direccion.Localidad != null ? sucursal.Direccion.Localidad.ToString() : null;
                cfdiEmisor.ExpedidoEn.municipio = sucursal.Direccion.Ciudad != null ? sucursal.Direccion.Ciudad.ToString() : null;
                if (sucursal.Direccion.NumeroExterior != null)
                    cfdiEmisor.ExpedidoEn.noExterior = !sucursal.Direccion.NumeroExterior.Equals(string.Empty) ? sucursal.Direccion.NumeroExterior : null;
                if (sucursal.Direccion.NumeroInterior != null)
                    cfdiEmisor.ExpedidoEn.noInterior = !sucursal.Direccion.NumeroInterior.Equals(string.Empty) ? sucursal.Direccion.NumeroInterior : null;
                cfdiEmisor.ExpedidoEn.pais = sucursal.Direccion.Pais.ToString();
                factura.LugarExpedicion = cfdiEmisor.ExpedidoEn.calle + " Col. " + cfdiEmisor.ExpedidoEn.colonia + ", C.P. " + cfdiEmisor.ExpedidoEn.codigoPostal + " no. Ext. " + cfdiEmisor.ExpedidoEn.noExterior + " no. Int. " + cfdiEmisor.ExpedidoEn.noInterior + " ";
                factura.LugarExpedicion += cfdiEmisor.ExpedidoEn.pais + ", " + cfdiEmisor.ExpedidoEn.estado;
                if (cfdiEmisor.ExpedidoEn.municipio != null && !cfdiEmisor.ExpedidoEn.municipio.Equals(string.Empty))
                    factura.LugarExpedicion += ", " + cfdiEmisor.ExpedidoEn.municipio;
                if (cfdiEmisor.ExpedidoEn.localidad != null && !cfdiEmisor.ExpedidoEn.localidad.Equals(string.Empty))
                    factura.LugarExpedicion += ", " + cfdiEmisor.ExpedidoEn.localidad;
            }
            // A null client name becomes an empty string, so the nombre attribute is still
            // present.
            cfdiReceptor.nombre = _clienteXpoSel.NombreCompleto != null ? _clienteXpoSel.NombreCompleto : string.Empty;
            cfdiReceptor.rfc = _clienteXpoSel.RFC;
            cfdiReceptor.Domicilio = new t_Ubicacion();
            // For either of the two fixed RFC values, the receiver address is copied from the
            // issuer's address instead of the client's.
            if (_clienteXpoSel.RFC.Trim().Equals("XAXX010101000") || _clienteXpoSel.RFC.Trim().Equals("XEXX010101000"))
            {
                if (emisor.Direccion.Calle != null)
                    cfdiReceptor.Domicilio.calle = !emisor.Direccion.Calle.Equals(string.Empty) ? emisor.Direccion.Calle : null;
                if (emisor.Direccion.CodigoPostal != null)
                    cfdiReceptor.Domicilio.codigoPostal = !emisor.Direccion.CodigoPostal.Equals(string.Empty) ? emisor.Direccion.CodigoPostal : null;
                if (emisor.Direccion.Colonia != null)
                    cfdiReceptor.Domicilio.colonia = !emisor.Direccion.Colonia.Equals(string.Empty) ? emisor.Direccion.Colonia : null;
                if (emisor.Direccion.Estado != null)
                    cfdiReceptor.Domicilio.estado = !emisor.Direccion.Estado.Nombre.Equals(string.Empty) ? emisor.Direccion.Estado.Nombre : null;
                if (emisor.Direccion.Ciudad != null)
                    cfdiReceptor.Domicilio.municipio = !emisor.Direccion.Ciudad.Nombre.Equals(string.Empty) ? emisor.Direccion.Ciudad.Nombre : null;
                if (emisor.Direccion.Localidad != null)
                    cfdiReceptor.Domicilio.localidad = !emisor.Direccion.Localidad.Nombre.Equals(string.Empty) ? emisor.Direccion.Localidad.Nombre : null;
                if (emisor.Direccion.NumeroExterior != null)
                    cfdiReceptor.Domicilio.noExterior = !emisor.Direccion.NumeroExterior.Equals(string.Empty) ? emisor.Direccion.NumeroExterior : null;
                if (emisor.Direccion.NumeroInterior != null)
                    cfdiReceptor.Domicilio.noInterior = !emisor.Direccion.NumeroInterior.Equals(string.Empty) ? emisor.Direccion.NumeroInterior : null;
                cfdiReceptor.Domicilio.pais = emisor.Direccion.Pais.ToString();
            }
            else
            {
                // A client without an address also falls back to the issuer's address in the else
                // branch. The receiver Domicilio object therefore always exists, even if all its
                // optional parts are null.
                if (_clienteXpoSel.Direccion != null)
                {
                    if (_clienteXpoSel.Direccion.Calle != null)
                        cfdiReceptor.Domicilio.calle = !_clienteXpoSel.Direccion.Calle.Equals(string.Empty) ? _clienteXpoSel.Direccion.Calle : null;
                    if (_clienteXpoSel.Direccion.CodigoPostal != null)
                        cfdiReceptor.Domicilio.codigoPostal = !_clienteXpoSel.Direccion.CodigoPostal.Equals(string.Empty) ? _clienteXpoSel.Direccion.CodigoPostal : null;
                    if (_clienteXpoSel.Direccion.Colonia != null)
                        cfdiReceptor.Domicilio.colonia = !_clienteXpoSel.Direccion.Colonia.Equals(string.Empty) ? _clienteXpoSel.Direccion.Colonia : null;
                    if (_clienteXpoSel.Direccion.Estado != null)
                        cfdiReceptor.Domicilio.estado = !_clienteXpoSel.Direccion.Estado.Nombre.Equals(string.Empty) ? _clienteXpoSel.Direccion.Estado.Nombre : null;
                    if (_clienteXpoSel.Direccion.Ciudad != null)
                        cfdiReceptor.Domicilio.municipio = !_clienteXpoSel.Direccion.Ciudad.Nombre.Equals(string.Empty) ? _clienteXpoSel.Direccion.Ciudad.Nombre : null;
                    if (_clienteXpoSel.Direccion.Localidad != null)
                        cfdiReceptor.Domicilio.localidad = !_clienteXpoSel.Direccion.Localidad.Nombre.Equals(string.Empty) ? _clienteXpoSel.Direccion.Localidad.Nombre : null;
                    if (_clienteXpoSel.Direccion.NumeroExterior != null)
                        cfdiReceptor.Domicilio.noExterior = !_clienteXpoSel.Direccion.NumeroExterior.Equals(string.Empty) ? _clienteXpoSel.Direccion.NumeroExterior : null;
                    if (_clienteXpoSel.Direccion.NumeroInterior != null)
                        cfdiReceptor.Domicilio.noInterior = !_clienteXpoSel.Direccion.NumeroInterior.Equals(string.Empty) ? _clienteXpoSel.Direccion.NumeroInterior : null;
                    cfdiReceptor.Domicilio.pais = _clienteXpoSel.Direccion.Pais.ToString();
                }
                else
                {
                    if (emisor.Direccion.Calle != null)
                        cfdiReceptor.Domicilio.calle = !emisor.Direccion.Calle.Equals(string.Empty) ? emisor.Direccion.Calle : null;
                    if (emisor.Direccion.CodigoPostal != null)
                        cfdiReceptor.Domicilio.codigoPostal = !emisor.Direccion.CodigoPostal.Equals(string.Empty) ? emisor.Direccion.CodigoPostal : null;
                    if (emisor.Direccion.Colonia != null)
                        cfdiReceptor.Domicilio.colonia = !emisor.Direccion.Colonia.Equals(string.Empty) ? emisor.Direccion.Colonia : null;
                    if (emisor.Direccion.Estado != null)
                        cfdiReceptor.Domicilio.estado = !emisor.Direccion.Estado.Nombre.Equals(string.Empty) ? emisor.Direccion.Estado.Nombre : null;
                    if (emisor.Direccion.Ciudad != null)
                        cfdiReceptor.Domicilio.municipio = !emisor.Direccion.Ciudad.Nombre.Equals(string.Empty) ? emisor.Direccion.Ciudad.Nombre : null;
                    if (emisor.Direccion.Localidad != null)
                        cfdiReceptor.Domicilio.localidad = !emisor.Direccion.Localidad.Nombre.Equals(string.Empty) ? emisor.Direccion.Localidad.Nombre : null;
                    if (emisor.Direccion.NumeroExterior != null)
                        cfdiReceptor.Domicilio.noExterior = !emisor.Direccion.NumeroExterior.Equals(string.Empty) ? emisor.Direccion.NumeroExterior : null;
                    if (emisor.Direccion.NumeroInterior != null)
                        cfdiReceptor.Domicilio.noInterior = !emisor.Direccion.NumeroInterior.Equals(string.Empty) ? emisor.Direccion.NumeroInterior : null;
                    cfdiReceptor.Domicilio.pais = emisor.Direccion.Pais.ToString();
                }
            }
            // The array has exactly one slot per sale line, and numConcepto fills the slots in
            // list order.
            factura.Conceptos = new ComprobanteConceptosConcepto[_listaPvAux.Count];
            var listaTraslados = new List<CFDI.Cfdi.v32.ComprobanteImpuestosTrasladosTraslado>();
            var numConcepto = 0;
            foreach (var producto in _listaPvAux)
            {
                var concepto = new ComprobanteConceptosConcepto
                {
                    cantidad = producto.TotalProductos,
                    descripcion = producto.Descripcion.Replace(Environment.NewLine, ""),
                    importe = decimal.Parse(producto.Importe.ToString(6)),
                    unidad = producto.UnidadMedida ?? "unidad",
                    valorUnitario = decimal.Parse(producto.PrecioUnitario.ToString(6))
                };
                factura.Conceptos[numConcepto] = new ComprobanteConceptosConcepto();
                factura.Conceptos[numConcepto] = concepto;
                numConcepto++;
                // Lines with a positive IEPS rate are grouped into one traslado per rate. For
                // example, two lines at rate 8 with IEPS 4.00 and 6.50 produce a single IEPS
                // traslado with importe 10.50. Lines with rate 0 add no traslado.
                if (producto.TasaIEPS > 0)
                {
                    var traslado = listaTraslados.Find(x1 => x1.tasa == producto.TasaIEPS);
                    if (traslado != null) traslado.importe += decimal.Parse(producto.IEPS.ToString(2));
                    else
                    {
                        traslado = new ComprobanteImpuestosTrasladosTraslado();
                        traslado.importe = decimal.Parse(producto.IEPS.ToString(2));
                        traslado.tasa = decimal.Parse(producto.TasaIEPS.ToString(2));
                        traslado.impuesto = "IEPS";
                        listaTraslados.Add(traslado);
                    }
                }
            }

            var impuestos = new ComprobanteImpuestos();
            var isTasaps = false;
            // If any line is not IVA-exempt, the IVA traslado takes slot 0 and the array gets one
            // extra slot for the IEPS entries. EsExenta is written back to the caller's FeCfdiAux
            // in both branches.
            if (_listaPvAux.FindAll(p => !p.IsIvaExcento).Count > 0)
            {
                facElectronica.EsExenta = false;
                isTasaps = true;
                impuestos.Traslados = new ComprobanteImpuestosTrasladosTraslado[listaTraslados.Count + 1];
                var trasladoIva = new ComprobanteImpuestosTrasladosTraslado
                {
                    importe = Math.Round(facElectronica.Iva, 2).ToXmlDecimal(),
                    impuesto = "IVA",
                    tasa = Math.Round(facElectronica.TasaIva, 2).ToXmlDecimal()
                };
                impuestos.Traslados[0] = new ComprobanteImpuestosTrasladosTraslado();
                impuestos.Traslados[0] = trasladoIva;
            }
            else
            {
                // With every line exempt and no IEPS, Traslados stays null, and the totals step
                // below then leaves totalImpuestosTrasladados unset.
                if (listaTraslados.Count > 0)
                    impuestos.Traslados = new ComprobanteImpuestosTrasladosTraslado[listaTraslados.Count];
                facElectronica.EsExenta = true;
            }
            // isTasaps shifts each IEPS entry by one slot past the IVA entry. With IVA and two
            // IEPS rates, the array has length 3 and the IEPS entries land at 1 and 2.
            for (var i = 0; i < listaTraslados.Count; i++)
                if (isTasaps)
                    impuestos.Traslados[i + 1] = listaTraslados[i];
                else
                    impuestos.Traslados[i] = listaTraslados[i];

            // The selected index decides the retentions. Index 0 and any index not listed add
            // none, 1 adds ISR then IVA, 2 adds only IVA, and 3 adds only ISR.
            switch (cbeTipo.SelectedIndex)
            {
                    //Sin retenciones
                case 0:
                    break;
                    //ISR e IVA
                case 1:
                    impuestos.Retenciones = new ComprobanteImpuestosRetencionesRetencion[2];
                    var ret1 = new ComprobanteImpuestosRetencionesRetencion
                    {
                        impuesto = "ISR",
                        importe = decimal.Parse(facElectronica.Isr.ToString(2))
                    };
                    impuestos.Retenciones[0] = ret1;
                    var ret2 = new ComprobanteImpuestosRetencionesRetencion
                    {
                        impuesto = "IVA",
                        importe = decimal.Parse(facElectronica.RetIva.ToString(2))
                    };
                    impuestos.Retenciones[1] = ret2;
                    break;
                    //Solo IVA
                case 2:
                    impuestos.Retenciones = new ComprobanteImpuestosRetencionesRetencion[1];
                    var ret3 = new ComprobanteImpuestosRetencionesRetencion
                    {
                        impuesto = "IVA",
                        importe = decimal.Parse(facElectronica.RetIva.ToString(2))
                    };
                    impuestos.Retenciones[0] = ret3;
                    break;
                    //Solo ISR
                case 3:
                    impuestos.Retenciones = new ComprobanteImpuestosRetencionesRetencion[1];
                    var ret4 = new ComprobanteImpuestosRetencionesRetencion
                    {
                        impuesto = "ISR",
                        importe = decimal.Parse(facElectronica.Isr.ToString(2))
                    };
                    impuestos.Retenciones[0] = ret4;
                    break;
            }
            factura.Impuestos = impuestos;
            // Impuestos was assigned just above, so only the Traslados and Retenciones checks
            // decide what is totalled.
            if (factura.Impuestos != null)
            {
                if (factura.Impuestos.Traslados != null)
                {
                    // The total transferred tax is the sum of every traslado, IVA and IEPS alike.
                    // For example, IVA 16.00 plus IEPS 10.50 gives 26.50, and the Specified flag
                    // makes the serializer write it.
                    factura.Impuestos.totalImpuestosTrasladados =
                        factura.Impuestos.Traslados.Sum(xtras => xtras.importe);
                    factura.Impuestos.totalImpuestosTrasladadosSpecified = true;
                }

                if (factura.Impuestos.Retenciones != null)
                {
                    // Retentions are summed the same way, so ISR 100.00 and IVA 106.67 give
                    // 206.67.
                    factura.Impuestos.totalImpuestosRetenidos = factura.Impuestos.Retenciones.Sum(xret => xret.importe);
                    factura.Impuestos.totalImpuestosRetenidosSpecified = true;
                }
            }

            return factura;
        }

        /// <summary>
        /// CancelAsync is called only on workers that exist and report IsBusy, so the call is
        /// harmless for workers that were never created or have already finished.
        /// </summary>
        private void FinalizarWorkers()
        {
            if (workerFacturaCbb != null)
                if (workerFacturaCbb.IsBusy)
                    workerFacturaCbb.CancelAsync();
            if (workerFacturaCfd != null)
                if (workerFacturaCfd.IsBusy)
                    workerFacturaCfd.CancelAsync();
            if (workerFacturaCfdi != null)
                if (workerFacturaCfdi.IsBusy)
                    workerFacturaCfdi.CancelAsync();
        }

        /// <summary>
        /// Does nothing while _realizandoCuentas is set, so changes made during RealizarCuentas do
        /// not trigger this recalculation.
        /// </summary>
        private void Totales_ValueChanged(object sender, EventArgs e)
        {
            if (_realizandoCuentas) return;
            // Each editor is validated first so its pending text is committed before its value is
            // checked.
            seRetIsr.DoValidate();
            // A negative value is reset to 0 in both the editor and its backing field, because the
            // total below is computed from the fields, not from the editors.
            if (seRetIsr.Value < 0) seRetIsr.Value = _retIsr = 0;
            seRetIva.DoValidate();
            if (seRetIva.Value < 0) seRetIva.Value = _retIva = 0;
            seDesc.DoValidate();
            if (seDesc.Value < 0) seDesc.Value = _descuento = 0;
            seSubtotal.DoValidate();
            if (seSubtotal.Value < 0) seSubtotal.Value = _subtotal = 0;
            seIva.DoValidate();
            if (seIva.Value < 0) seIva.Value = _iva = 0;
            seIeps.DoValidate();
            if (seIeps.Value < 0) seIeps.Value = _dTotalIeps = 0;


            //Actualizamos el valor de el total.
            _total = (_subtotal + _iva + _hospedaje + _dTotalIeps) - _descuento - _dos - _cinco - _retIsr - _retIva;
            // The total adds subtotal, IVA, _hospedaje and IEPS and then subtracts the discount,
            // _dos, _cinco and both retentions. For example, 1000 + 160 − 50 − 100 − 106.67 =
            // 903.33. decimal.Round with two places uses round-half-to-even, so 903.335 becomes
            // 903.34 and 903.345 becomes 903.34.
            teTotal.Value = _total = decimal.Round(_total, 2);
        }

        private void seEstimacion_EditValueChanged(object sender, EventArgs e)
        {
            // The same guard as in Totales_ValueChanged keeps this handler from rerunning
            // RealizarCuentas while a calculation is already in progress.
            if (_realizandoCuentas) return;
            RealizarCuentas();
        }

        private void seAmortizacion_EditValueChanged(object sender, EventArgs e)
        {
            // Amortization changes follow the same path as estimation changes: a full
            // RealizarCuentas unless one is already in progress.
            if (_realizandoCuentas) return;
            RealizarCuentas();
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from a finalizer, and
            // the base form is always disposed afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
