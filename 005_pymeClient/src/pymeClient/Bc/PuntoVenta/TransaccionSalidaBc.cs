/*
 * Builds, validates and stamps CFDI 3.3 invoices from point-of-sale outgoing transactions, and
 * works out the next folio number for each document type. GenerarCfdiV33 first runs
 * ValidateComprobanteFactory. It then maps emitter, receiver, payment data and each line item onto
 * a Comprobante, calling GeneraImpuestosItemCfdi per item so that item taxes are also folded into
 * two shared lists that become the document-level tax totals. The finished Comprobante goes to
 * CfdBc.TimbrarCfdi33 together with the active branch's certificate, key and password from
 * EmpresaSingleton. Any exception along the way is caught and returned in the response instead of
 * being thrown.
 */
using LandaNia.Cfdi.v33;
using entities.orm.empresarial;
using pymeClient.Bc.Cfd32;
using pymeClient.Bc.Facturacion;
using pymeClient.entities.dao.ef.PuntoVenta;
using pymeClient.entities.orm.ef.Cfd32;
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClient.entities.orm.empresarial.PuntoVenta;
using pymeClient.utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace pymeClient.Bc.PuntoVenta
{
    /// <summary>
    /// Business logic for TransaccionSalida entities on top of the generic EF base; the queries
    /// here go through the base's EntityContext.
    /// </summary>
    public class TransaccionSalidaBc : CodeBussinessLogicEf<TransaccionSalida, TransaccionSalidaDao>
    {
		public TransaccionSalidaBc() { }

        /// <summary>
        /// Returns the folio number to use for a new document of the given type. Factura, Donativo,
        /// NotaCredito and Cotizacion give 0. Traslado gives the number of the candidate folio from
        /// FolioBc, or 0 when there is none. NotaVenta gives the next Consecutivo. Any other type
        /// throws.
        /// </summary>
        public long GetNumeroFolioConsecutivo(DocumentoType tipoDocumento, string serie)
        {
            long folios = 0;

            // A null series is turned into an empty string, so FolioCfdiCandidato receives an
            // empty string rather than null.
            if (string.IsNullOrEmpty(serie))
                serie = "";

            switch (tipoDocumento)
            {
                case DocumentoType.Factura:
                case DocumentoType.Donativo:
                case DocumentoType.NotaCredito:
                    break;

                case DocumentoType.Traslado:
                    FolioBc obj = new FolioBc();
                    // The candidate folio is looked up by series; a null result yields 0 rather
                    // than an error.
                    var folio = obj.FolioCfdiCandidato(serie);
                    folios = folio == null ? 0 : folio.Numero;
                    break;

                case DocumentoType.Cotizacion:
                    break;

                case DocumentoType.NotaVenta:
                    folios = this.FolioTransaccionSalidaConsecutivo(tipoDocumento);
                    break;

                default:
                    throw new Exception(string.Format("No se pudo detectar el consecutivo de folio para el documento:{0}", tipoDocumento.ToString()));
            }

            return folios;
        }

        /// <summary>
        /// Takes the highest Consecutivo among stored transactions of the given type and adds one;
        /// with none stored it starts at 1. For example, stored NotaVenta consecutives 3 and 7 give
        /// 8.
        /// </summary>
        private long FolioTransaccionSalidaConsecutivo(DocumentoType tipoDocumento)
        {
            // The Any check comes first because Max over an empty set of non-nullable values
            // throws instead of returning 0.
            long foliosInt = EntityContext.Set<TransaccionSalida>().Any(e => e.Documento == tipoDocumento) ? EntityContext.Set<TransaccionSalida>().Where(e => e.Documento == tipoDocumento).Max(e =>e.Consecutivo) : 0;

            return foliosInt + 1;
        }

        /// <summary>
        /// Builds the logic object over the given EntityContext by passing it to the base class, so
        /// its queries share that context.
        /// </summary>
        public TransaccionSalidaBc(pymeClient.entities.Context.EntityContext context) : base(context) { }

        /// <summary>
        /// Maps the transaction to a CFDI 3.3 Comprobante and sends it to be stamped, returning the
        /// stamping response. claveUsoCfdi is the receiver's use key as its XML name and
        /// tipoComprobante sets the voucher type. complementosCfdi is passed through to the
        /// stamping call, and condicionesPago goes straight into CondicionesDePago. Validation
        /// errors and any other exception end up in ExceptionReport of the returned response rather
        /// than propagating.
        /// </summary>
        public CodeBussinessResponseObject<DRATELIN.Process.CFDIProcess> GenerarCfdiV33(TransaccionSalida transaccion, string claveUsoCfdi, c_TipoDeComprobante tipoComprobante, List<dynamic> complementosCfdi = null, string condicionesPago=null)
		{
			// Created before the try so a response object is still returned when validation or
			// mapping fails before the stamping call replaces it.
			CodeBussinessResponseObject<DRATELIN.Process.CFDIProcess> response = new CodeBussinessResponseObject<DRATELIN.Process.CFDIProcess>();

			try
			{
                Comprobante comprobanteCfdi = null;

                Empresa empresaEmisor = EmpresaSingleton.GetInstance();

                // Takes the regime flagged IsActivoTimbradoCfdi; if none is found, the
                // null-conditional below passes a null key into validation.
                RegimenFiscal regimenFiscal = (new RegimenFiscalBc()).ToSelect((RegimenFiscal a) => a.IsActivoTimbradoCfdi);
                Cliente receptor = transaccion.Cliente;

                // Validation runs before anything is mapped, so the .Value calls below on parsed
                // payment method, payment form, use and regime keys rely on it having rejected
                // keys that don't parse.
                ValidateComprobanteFactory(transaccion,receptor, empresaEmisor?.Curp, regimenFiscal?.Clave, claveUsoCfdi);

                comprobanteCfdi = new Comprobante();
                comprobanteCfdi.TipoDeComprobante = tipoComprobante;

                // Validation accepts a null Cliente when ClienteRefId is set, so the receiver is
                // loaded here by IdPersona; if that lookup also finds nothing, Rfc and Nombre stay
                // null.
                if (receptor == null && transaccion.ClienteRefId > 0)
                    receptor = EntityContext.Set<Cliente>().FirstOrDefault(e => e.IdPersona == transaccion.ClienteRefId);

                comprobanteCfdi.Receptor = new ComprobanteReceptor();
                comprobanteCfdi.Receptor.Rfc = receptor != null ? receptor.RFC : null;
                comprobanteCfdi.Receptor.Nombre = receptor != null ? receptor.NombreCompleto: null;
                comprobanteCfdi.Receptor.UsoCFDI = EnumUtils<c_UsoCFDI>.FromXmlNameAttributte(claveUsoCfdi).Value;
                comprobanteCfdi.Version = "3.3";
                comprobanteCfdi.Serie = transaccion.Serie;

                // Round-trips the date through a seconds-precision string to drop fractional
                // seconds, e.g. 10:15:30.789 becomes 10:15:30.
                comprobanteCfdi.Fecha = DateTime.Parse(transaccion.Fecha.ToString("yyyy-MM-ddTHH:mm:ss"));
                comprobanteCfdi.LugarExpedicion = EmpresaSingleton.Configuracion.LugarDeExpedicion;

                comprobanteCfdi.Emisor = new ComprobanteEmisor();
                // When EmpresaSingleton.GetInstance() returns null, the emitter name and RFC come
                // from the configuration instead; the regime always comes from the active
                // RegimenFiscal.
                comprobanteCfdi.Emisor.Nombre = empresaEmisor != null ? empresaEmisor.RazonSocial : EmpresaSingleton.Configuracion.NombreRazonSocial;
                comprobanteCfdi.Emisor.Rfc = empresaEmisor != null ? empresaEmisor.RFC : EmpresaSingleton.Configuracion.RfcEmpresa;
                comprobanteCfdi.Emisor.RegimenFiscal = EnumUtils<c_RegimenFiscal>.FromXmlNameAttributte(regimenFiscal.Clave).Value;

                // Validation already requires both MetodoPago and its SAT method, so once it has
                // passed this branch is always taken.
                if (transaccion.MetodoPago!=null && transaccion.MetodoPago.MetodoPagoSat != null)
                {
                    comprobanteCfdi.MetodoPago = EnumUtils<c_MetodoPago>.FromXmlNameAttributte(transaccion.MetodoPago.MetodoPagoSat.Clave).Value;
                    comprobanteCfdi.MetodoPagoSpecified = true;
                }

                comprobanteCfdi.CondicionesDePago = condicionesPago;

                // Uses the single payment form flagged AplicaCfdi; validation guarantees exactly
                // one exists and that its SAT key parses.
                if (transaccion.FormasPago.FirstOrDefault(e => e.AplicaCfdi) != null && transaccion.FormasPago.FirstOrDefault(e => e.AplicaCfdi).FormaPagoSat!=null)
                {
                    comprobanteCfdi.FormaPago = EnumUtils<c_FormaPago>.FromXmlNameAttributte(transaccion.FormasPago.FirstOrDefault(e => e.AplicaCfdi).FormaPagoSat.Clave).Value;
                    comprobanteCfdi.FormaPagoSpecified = true;
                }

                // Document-level tax rows, filled across all items by GeneraImpuestosItemCfdi and
                // summed after the loop.
                List<ComprobanteImpuestosRetencion> retenidosCfdi = new List<ComprobanteImpuestosRetencion>();
                List<ComprobanteImpuestosTraslado> trasladadosCfdi = new List<ComprobanteImpuestosTraslado>();

				List<ComprobanteConcepto> conceptos = new List<ComprobanteConcepto>();

                // Each line item becomes one concept. Validation has ensured every item is linked
                // and has a product/service key reference, which the Clave read below depends on.
                foreach (ItemTransaccionSalida itemSalida in transaccion.Conceptos)
                {
                    ComprobanteConcepto conceptoCfdi = new ComprobanteConcepto();
                   
                    conceptoCfdi.ClaveProdServ = itemSalida.Item.ClaveProdServSat.Clave;
                    conceptoCfdi.NoIdentificacion = itemSalida.Item.CodigoInterno;
                    conceptoCfdi.Cantidad = itemSalida.Cantidad;
                    // Unit key and unit name are only set when the item has a unit of measure
                    // reference.
                    if (itemSalida.Item.UnidadMedidaRefId != null)
                    {
                        conceptoCfdi.ClaveUnidad = itemSalida.Item.UnidadMedida.Signo;
                        conceptoCfdi.Unidad = itemSalida.Item.UnidadMedida.Descripcion;
                    }
                    conceptoCfdi.Descripcion = itemSalida.Item.Nombre;

                    conceptoCfdi.ValorUnitario = itemSalida.ValorUnitario;
                    // The concept amount is the item's ImporteTotal; any discount is carried
                    // separately and is subtracted only in the tax bases.
                    conceptoCfdi.Importe = itemSalida.ImporteTotal;

                    if (itemSalida.Descuento.HasValue)
                    {
                        conceptoCfdi.Descuento = itemSalida.Descuento.Value;
                        conceptoCfdi.DescuentoSpecified = itemSalida.Descuento.HasValue;
                    }

                    // Items without ImporteImpuestos get no concept taxes and add nothing to the
                    // document totals.
                    if (itemSalida.ImporteImpuestos != null)
                        conceptoCfdi.Impuestos = GeneraImpuestosItemCfdi(ref trasladadosCfdi, ref retenidosCfdi, itemSalida);

                    conceptos.Add(conceptoCfdi);
                }

                comprobanteCfdi.Conceptos = conceptos.ToArray();

                // The Impuestos node is created only when there is at least one transfer or
                // retention, so a tax-free document has none. Example: transfer rows of 24 and 5
                // give TotalImpuestosTrasladados 29.
                if (trasladadosCfdi.Count > 0)
                {
                    if (comprobanteCfdi.Impuestos == null)
                        comprobanteCfdi.Impuestos = new ComprobanteImpuestos();

                    comprobanteCfdi.Impuestos.Traslados = trasladadosCfdi.ToArray();
                    comprobanteCfdi.Impuestos.TotalImpuestosTrasladados = trasladadosCfdi.Sum(e => e.Importe);
                    comprobanteCfdi.Impuestos.TotalImpuestosTrasladadosSpecified = true;
                }

                if (retenidosCfdi.Count > 0)
                {
                    if (comprobanteCfdi.Impuestos == null)
                        comprobanteCfdi.Impuestos = new ComprobanteImpuestos();

                    comprobanteCfdi.Impuestos.Retenciones = retenidosCfdi.ToArray();
                    comprobanteCfdi.Impuestos.TotalImpuestosRetenidos = retenidosCfdi.Sum(e => e.Importe);
                    comprobanteCfdi.Impuestos.TotalImpuestosRetenidosSpecified = true;
                }

                // SubTotal, Descuento and Total come straight from the transaction rather than
                // being recomputed from the concepts.
                comprobanteCfdi.SubTotal = transaccion.SubTotal;

                if (transaccion.Descuento.HasValue)
                {
                    comprobanteCfdi.DescuentoSpecified = transaccion.Descuento.HasValue;
                    comprobanteCfdi.Descuento = transaccion.Descuento.Value;
                }
                
                comprobanteCfdi.Moneda = transaccion.IsoMoneda;

                // TipoCambio, like Descuento, is only emitted when the transaction has a value.
                if (transaccion.TipoCambio.HasValue)
                {
                    comprobanteCfdi.TipoCambioSpecified = transaccion.TipoCambio.HasValue;
                    comprobanteCfdi.TipoCambio = transaccion.TipoCambio.Value;
                }

                comprobanteCfdi.Total = transaccion.Total;

                CfdBc cfdIBc = new CfdBc();
                // Stamping uses the active branch's certificate, private key and password, whose
                // presence validation checked; its result replaces the empty response.
                response = cfdIBc.TimbrarCfdi33(
                                            EmpresaSingleton.SucursalActiva.CertificadoDigital.ContentBytes,
                                            EmpresaSingleton.SucursalActiva.LlavePrivada.ContentBytes,
                                            EmpresaSingleton.SucursalActiva.PasswordFactura,
                                            comprobanteCfdi,
                                            EmpresaSingleton.SucursalActiva.IdSucursal,
                                            true,
                                            string.Empty,
                                            complementosCfdi: complementosCfdi);

			}
			catch(Exception ex)
			{
                // Exceptions are captured, not rethrown, so callers must inspect ExceptionReport
                // to detect failure.
                response.ExceptionReport = ex;
			}

			return response;
		}

		/// <summary>
		/// Throws on the first rule the transaction breaks, in this order. Required are a non-null
		/// transaction, an identifiable receiver, and an active branch with key and certificate
		/// bytes. The document type must be neither NotaVenta nor the enum default. There must be a
		/// SAT payment method that parses, at least one payment form, a currency code and at least
		/// one concept. Exactly one payment form must be flagged AplicaCfdi, with a parsable key.
		/// Every concept needs a product/service key. Also required are an expedition place, a
		/// parsable emitter regime, a CURP for individuals and a parsable use key.
		/// </summary>
		private void ValidateComprobanteFactory(TransaccionSalida transaccion, Cliente receptor, string curpEmisor, string claveRegimenFiscalEmisor, string claveUsoCfdi)
		{
            if (transaccion == null)
                throw new Exception("El objeto cfdi no puede ser nulo");

            // A receiver is acceptable either as a loaded Cliente or as a nonzero ClienteRefId
            // that GenerarCfdiV33 resolves afterwards.
            if (transaccion.ClienteRefId == 0 && receptor == null)
                throw new Exception("No fue posible identificar el receptor");

            if (EmpresaSingleton.SucursalActiva == null)
                throw new Exception("Debe registrar una sucursal y asignar los archivos (.cer .key) para poder generar el Cfdi");

            if (EmpresaSingleton.SucursalActiva.LlavePrivada == null || EmpresaSingleton.SucursalActiva.LlavePrivada.ContentBytes == null)
                throw new Exception("Debe asignar el archivo .key de los sellos digitales para poder generar el Cfdi, por favor registrelo.");

            if (EmpresaSingleton.SucursalActiva.CertificadoDigital == null || EmpresaSingleton.SucursalActiva.CertificadoDigital.ContentBytes == null)
                throw new Exception("Debe asignar el archivo .cer de los sellos digitales para poder generar el Cfdi, por favor registrelo.");

            switch (transaccion.Documento)
            {
                // default(DocumentoType) catches the enum's zero value, so an unset document type
                // is rejected along with NotaVenta.
                case default(DocumentoType):
                case DocumentoType.NotaVenta:
                    throw new Exception(string.Format("El tipo de documento: ({0}) no es valido para emitir un Cfdi.", transaccion.Documento.ToString()));
            }

            if (transaccion.MetodoPago == null || transaccion.MetodoPago.MetodoPagoSat == null)
                throw new Exception("Se debe especificar un método de pago valido para emitir un Cfdi.");

            c_MetodoPago? MetodoPagoSat = EnumUtils<c_MetodoPago>.FromXmlNameAttributte(transaccion.MetodoPago.MetodoPagoSat.Clave);
            // The key must map to a known enum member; an unknown key is reported together with
            // its text.
            if (MetodoPagoSat == null)
                throw new Exception(string.Format("La clave de metodo de pago para el Sat ({0}) no es valida por favor corrijala.", transaccion.MetodoPago.MetodoPagoSat.Clave));

            if (transaccion.FormasPago == null || transaccion.FormasPago.Count == 0)
                throw new Exception("Se debe especificar una forma de pago valida para emitir un Cfdi.");

            if (string.IsNullOrEmpty(transaccion.IsoMoneda))
                throw new Exception("Se debe especificar un código de moneda valido para emitir un Cfdi.");

            if (transaccion.Conceptos == null || transaccion.Conceptos.Count == 0)
                throw new Exception("Se debe especificar por lo menus un concepto (producto/servicio) para emitir un Cfdi.");

            // Zero flagged payment forms and more than one are rejected separately, so later code
            // can take the first flagged one as the only one.
            if (transaccion.FormasPago.FirstOrDefault(e => e.AplicaCfdi) == null)
                throw new Exception("Se debe especificar una forma de pago que aplique al Cfdi.");

            if (transaccion.FormasPago.Count(e => e.AplicaCfdi) > 1)
                throw new Exception("Se debe especificar sólo una forma de pago para generar el Cfdi.");

            FormaPagoTransaccion formaPago = transaccion.FormasPago.FirstOrDefault(e => e.AplicaCfdi);
            c_FormaPago? FormaPagoSat = EnumUtils<c_FormaPago>.FromXmlNameAttributte(formaPago?.FormaPagoSat?.Clave);
            if (FormaPagoSat == null)
                throw new Exception(string.Format("La clave de forma de pago para el Sat ({0}) no es valida por favor corrijala.", formaPago?.FormaPagoSat?.Clave));

            // Finds any concept with no item reference, or whose item lacks a product/service key;
            // the concept mapping reads that key directly.
            ItemTransaccionSalida itemFormaPago = transaccion.Conceptos.FirstOrDefault(e => e.ItemRefId == 0 || !e.Item.ClaveProdServSatRefId.HasValue);

            if (itemFormaPago != null)
                throw new Exception("Existe conceptos no defininidos o que no tienen la clave de Productos y Servicios del Sat, por favor verifique.");

            if (EmpresaSingleton.Configuracion == null || string.IsNullOrEmpty(EmpresaSingleton.Configuracion.LugarDeExpedicion))
                throw new Exception("Debe expecificar el lugar de expedicion del Cfdi.");

            c_RegimenFiscal? taxRegime = EnumUtils<c_RegimenFiscal>.FromXmlNameAttributte(claveRegimenFiscalEmisor);
            if (taxRegime == null)
                throw new Exception("No tiene asignado un regimen fiscal para efectos de cfdi 3.3, para timbrar su comprobante. por favor asignelo.");

            // A CURP is only required when the emitter is an individual; for other emitters an
            // empty CURP passes.
            if (EmpresaSingleton.IsPersonaFisica && string.IsNullOrEmpty(curpEmisor))
                throw new Exception("En la información del emisor debe establecer el Curp ya que es Persona Fisical, para timbrar su cfdi. por favor asignelo.");

            c_UsoCFDI? useCfdi = EnumUtils<c_UsoCFDI>.FromXmlNameAttributte(claveUsoCfdi);
            if (useCfdi == null)
                throw new Exception(string.Format("La clave de uso ({0}) no es valida por favor corrijala.", claveUsoCfdi));
        }

        /// <summary>
        /// Builds the tax node of one concept from the item's ImporteImpuestos and, as a side
        /// effect, merges each tax into the document-level lists passed in. It handles up to five
        /// taxes in a fixed order: transferred IVA, transferred IEPS, withheld IVA, withheld ISR,
        /// withheld IEPS. Returns null when the item has none of them, so the concept gets no
        /// Impuestos element.
        /// </summary>
        private ComprobanteConceptoImpuestos GeneraImpuestosItemCfdi(ref List<ComprobanteImpuestosTraslado> trasladadosCfdi, ref List<ComprobanteImpuestosRetencion> retenidosCfdi, ItemTransaccionSalida itemSalida)
        {
            ComprobanteConceptoImpuestos impuestosCfdi = new ComprobanteConceptoImpuestos();
            List<ComprobanteConceptoImpuestosTraslado> trasladadosItem = new List<ComprobanteConceptoImpuestosTraslado>();
            List<ComprobanteConceptoImpuestosRetencion> retenidosItem = new List<ComprobanteConceptoImpuestosRetencion>();

            if (itemSalida.ImporteImpuestos.IvaTrasladado != null)
            {
                ComprobanteConceptoImpuestosTraslado ivaTrasladado = new ComprobanteConceptoImpuestosTraslado();

                if (itemSalida.ImporteImpuestos.IvaTrasladado != null)
                {
                    ivaTrasladado.Importe = itemSalida.ImporteImpuestos.IvaTrasladado.Value;
                    ivaTrasladado.ImporteSpecified = itemSalida.ImporteImpuestos.IvaTrasladado != null;
                }

                // The tax base is the item total less its discount, e.g. 100 with a discount of 10
                // gives a base of 90; with no discount the whole total is the base.
                ivaTrasladado.Base = itemSalida.ImporteTotal - (itemSalida.Descuento ?? 0);
                ivaTrasladado.Impuesto = c_Impuesto.Iva;

                if (itemSalida.ImporteImpuestos.TasaCuotaIvaTrasladado != null)
                {
                    // The rate is formatted with six decimals to match the catalogue's XML names,
                    // e.g. 0.16 is looked up as 0.160000; the factor type is only set together
                    // with the rate.
                    ivaTrasladado.TasaOCuota = EnumUtils<c_TasaOCuota>.FromXmlNameAttributte(((decimal)itemSalida.ImporteImpuestos.TasaCuotaIvaTrasladado).ToString("n6")).Value;
                    ivaTrasladado.TasaOCuotaSpecified = itemSalida.ImporteImpuestos.TasaCuotaIvaTrasladado != null;

                    ivaTrasladado.TipoFactor = EnumUtils<c_TipoFactor>.FromXmlNameAttributte(itemSalida.ImporteImpuestos.ClaveFactorIvaTrasladadoSat).Value;
                }

                trasladadosItem.Add(ivaTrasladado);
                // Transfers merge into an existing document row only when tax, rate and factor
                // type all match. For example, two items with 16% IVA of 16 and 8 give one row of
                // 24, while a 0% IVA item gets its own row.
                int index = trasladadosCfdi.FindIndex(e => e.Impuesto == ivaTrasladado.Impuesto && e.TasaOCuota == ivaTrasladado.TasaOCuota && e.TipoFactor == ivaTrasladado.TipoFactor);
                ComprobanteImpuestosTraslado itemBaseTraslado = null;

                if (index > -1)
                    itemBaseTraslado = trasladadosCfdi[index];

                if (itemBaseTraslado == null)
                {
                    itemBaseTraslado = new ComprobanteImpuestosTraslado();
                    itemBaseTraslado.TipoFactor = ivaTrasladado.TipoFactor;
                    itemBaseTraslado.TasaOCuota = ivaTrasladado.TasaOCuota;
                    itemBaseTraslado.Impuesto = ivaTrasladado.Impuesto;
                    itemBaseTraslado.Importe = ivaTrasladado.Importe;
                }
                else
                    itemBaseTraslado.Importe += ivaTrasladado.Importe; //Se identifica el mismo impuesto, tasa y factor se acumula el importe

                // Writing the row back at its index, or appending a new one, keeps one entry per
                // tax, rate and factor combination.
                if (index > -1)
                    trasladadosCfdi[index] = itemBaseTraslado;
                else
                    trasladadosCfdi.Add(itemBaseTraslado);
            }


            if (itemSalida.ImporteImpuestos.IepsTrasladado != null)
            {
                ComprobanteConceptoImpuestosTraslado iepsTrasladado = new ComprobanteConceptoImpuestosTraslado();

                if (itemSalida.ImporteImpuestos.IepsTrasladado != null)
                {
                    iepsTrasladado.Importe = itemSalida.ImporteImpuestos.IepsTrasladado.Value;
                    iepsTrasladado.ImporteSpecified = itemSalida.ImporteImpuestos.IepsTrasladado != null;
                }

                // Same base rule as for IVA: item total less discount.
                iepsTrasladado.Base = itemSalida.ImporteTotal - (itemSalida.Descuento ?? 0);
                iepsTrasladado.Impuesto = c_Impuesto.Ieps;

                if (itemSalida.ImporteImpuestos.TasaCuotaIepsTrasladado != null)
                {
                    iepsTrasladado.TasaOCuota = EnumUtils<c_TasaOCuota>.FromXmlNameAttributte(((decimal)itemSalida.ImporteImpuestos.TasaCuotaIepsTrasladado).ToString("n6")).Value;
                    iepsTrasladado.TasaOCuotaSpecified = itemSalida.ImporteImpuestos.TasaCuotaIepsTrasladado != null;
                    iepsTrasladado.TipoFactor = EnumUtils<c_TipoFactor>.FromXmlNameAttributte(itemSalida.ImporteImpuestos.ClaveFactorIepsTrasladadoSat).Value;
                }


                trasladadosItem.Add(iepsTrasladado);
                // IEPS transfers group by the same tax, rate and factor key, so they never merge
                // with IVA rows.
                int index = trasladadosCfdi.FindIndex(e => e.Impuesto == iepsTrasladado.Impuesto && e.TasaOCuota == iepsTrasladado.TasaOCuota && e.TipoFactor == iepsTrasladado.TipoFactor);

                ComprobanteImpuestosTraslado itemBaseTraslado = null;

                if (index > -1)
                    itemBaseTraslado = trasladadosCfdi[index];

                if (itemBaseTraslado == null)
                {
                    itemBaseTraslado = new ComprobanteImpuestosTraslado();
                    itemBaseTraslado.TipoFactor = iepsTrasladado.TipoFactor;
                    itemBaseTraslado.TasaOCuota = iepsTrasladado.TasaOCuota;
                    itemBaseTraslado.Impuesto = iepsTrasladado.Impuesto;
                    itemBaseTraslado.Importe = iepsTrasladado.Importe;
                }
                else
                    itemBaseTraslado.Importe += iepsTrasladado.Importe; //Se identifica el mismo impuesto, tasa y factor se acumula el importe

                if (index > -1)
                    trasladadosCfdi[index] = itemBaseTraslado;
                else
                    trasladadosCfdi.Add(itemBaseTraslado);
            }

            if (itemSalida.ImporteImpuestos.IvaRetenido != null)
            {
                ComprobanteConceptoImpuestosRetencion ivaRetenido = new ComprobanteConceptoImpuestosRetencion();

                if (itemSalida.ImporteImpuestos.IvaRetenido != null)
                    ivaRetenido.Importe = itemSalida.ImporteImpuestos.IvaRetenido.Value;

                ivaRetenido.Base = itemSalida.ImporteTotal - (itemSalida.Descuento ?? 0);
                ivaRetenido.Impuesto = c_Impuesto.Iva;

                if (itemSalida.ImporteImpuestos.TasaCuotaIvaRetenido != null)
                {
                    // Retention rates are stored as given, without the six-decimal catalogue
                    // lookup used for transfers.
                    ivaRetenido.TasaOCuota = itemSalida.ImporteImpuestos.TasaCuotaIvaRetenido.Value;
                    ivaRetenido.TipoFactor = EnumUtils<c_TipoFactor>.FromXmlNameAttributte(itemSalida.ImporteImpuestos.ClaveFactorIvaRetenidoSat).Value;
                }

                retenidosItem.Add(ivaRetenido);
                // Retentions merge by tax alone, ignoring rate and factor, so all IVA retentions
                // of the document collapse into one row; e.g. 10.67 and 4 give 14.67.
                int index = retenidosCfdi.FindIndex(e => e.Impuesto == ivaRetenido.Impuesto);
                ComprobanteImpuestosRetencion itemBaseRetenido = null;

                if (index > -1)
                    itemBaseRetenido = retenidosCfdi[index];

                if (itemBaseRetenido == null)
                {
                    itemBaseRetenido = new ComprobanteImpuestosRetencion();
                    itemBaseRetenido.Impuesto = ivaRetenido.Impuesto;
                    itemBaseRetenido.Importe = ivaRetenido.Importe;
                }
                else
                    itemBaseRetenido.Importe += ivaRetenido.Importe; //Se identifica el mismo impuesto y se acumula el importe

                if (index > -1)
                    retenidosCfdi[index] = itemBaseRetenido;
                else
                    retenidosCfdi.Add(itemBaseRetenido);
            }

            if (itemSalida.ImporteImpuestos.IsrRetenido != null)
            {
                ComprobanteConceptoImpuestosRetencion isrRetenido = new ComprobanteConceptoImpuestosRetencion();

                if (itemSalida.ImporteImpuestos.IsrRetenido != null)
                    isrRetenido.Importe = itemSalida.ImporteImpuestos.IsrRetenido.Value;

                isrRetenido.Base = itemSalida.ImporteTotal - (itemSalida.Descuento ?? 0);
                isrRetenido.Impuesto = c_Impuesto.Isr;

                if (itemSalida.ImporteImpuestos.TasaCuotaIsrRetenido != null)
                {
                    isrRetenido.TasaOCuota = itemSalida.ImporteImpuestos.TasaCuotaIsrRetenido.Value;
                    isrRetenido.TipoFactor = EnumUtils<c_TipoFactor>.FromXmlNameAttributte(itemSalida.ImporteImpuestos.ClaveFactorIsrRetenidoSat).Value;
                }

                retenidosItem.Add(isrRetenido);
                // ISR retentions also group by tax only, so one document row holds the ISR
                // withheld from every item.
                int index = retenidosCfdi.FindIndex(e => e.Impuesto == isrRetenido.Impuesto);
                ComprobanteImpuestosRetencion itemBaseRetenido = null;

                if (index > -1)
                    itemBaseRetenido = retenidosCfdi[index];

                if (itemBaseRetenido == null)
                {
                    itemBaseRetenido = new ComprobanteImpuestosRetencion();
                    itemBaseRetenido.Impuesto = isrRetenido.Impuesto;
                    itemBaseRetenido.Importe = isrRetenido.Importe;
                }
                else
                    itemBaseRetenido.Importe += isrRetenido.Importe; //Se identifica el mismo impuesto y se acumula el importe

                if (index > -1)
                    retenidosCfdi[index] = itemBaseRetenido;
                else
                    retenidosCfdi.Add(itemBaseRetenido);
            }

            if (itemSalida.ImporteImpuestos.IepsRetenido != null)
            {
                ComprobanteConceptoImpuestosRetencion iepsRetenido = new ComprobanteConceptoImpuestosRetencion();

                if (itemSalida.ImporteImpuestos.IepsRetenido != null)
                    iepsRetenido.Importe = itemSalida.ImporteImpuestos.IepsRetenido.Value;

                iepsRetenido.Base = itemSalida.ImporteTotal - (itemSalida.Descuento ?? 0);
                iepsRetenido.Impuesto = c_Impuesto.Ieps;

                if (itemSalida.ImporteImpuestos.TasaCuotaIepsRetenido != null)
                {
                    iepsRetenido.TasaOCuota = itemSalida.ImporteImpuestos.TasaCuotaIepsRetenido.Value;
                    iepsRetenido.TipoFactor = EnumUtils<c_TipoFactor>.FromXmlNameAttributte(itemSalida.ImporteImpuestos.ClaveFactorIepsRetenidoSat).Value;
                }

                retenidosItem.Add(iepsRetenido);
                // IEPS retentions follow the same tax-only grouping, kept apart from the IVA and
                // ISR retention rows.
                int index = retenidosCfdi.FindIndex(e => e.Impuesto == iepsRetenido.Impuesto);
                ComprobanteImpuestosRetencion itemBaseRetenido = null;

                if (index > -1)
                    itemBaseRetenido = retenidosCfdi[index];

                if (itemBaseRetenido == null)
                {
                    itemBaseRetenido = new ComprobanteImpuestosRetencion();
                    itemBaseRetenido.Impuesto = iepsRetenido.Impuesto;
                    itemBaseRetenido.Importe = iepsRetenido.Importe;
                }
                else
                    itemBaseRetenido.Importe += iepsRetenido.Importe; //Se identifica el mismo impuesto y se acumula el importe

                if (index > -1)
                    retenidosCfdi[index] = itemBaseRetenido;
                else
                    retenidosCfdi.Add(itemBaseRetenido);
            }

            if (trasladadosItem.Count > 0)
                impuestosCfdi.Traslados = trasladadosItem.ToArray();

            if (retenidosItem.Count > 0)
                impuestosCfdi.Retenciones = retenidosItem.ToArray();

            // With neither list filled, the node is dropped so the concept carries no empty
            // Impuestos element; the document lists are untouched in that case too.
            if (trasladadosItem.Count == 0 && retenidosItem.Count == 0)
                impuestosCfdi = null;

            return impuestosCfdi;
        }
    }
}
