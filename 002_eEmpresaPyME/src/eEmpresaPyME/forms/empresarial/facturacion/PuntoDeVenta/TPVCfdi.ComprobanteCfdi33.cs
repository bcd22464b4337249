/*
 * Builds an unsigned CFDI 3.3 voucher from the point-of-sale control's current state: selected
 * folio, branch, company, client, sale lines, related documents and local taxes. Header fields are
 * filled first, then issuer and receiver (the issuer's tax regime is read from the database), then
 * each sale line becomes a concept with its own IVA and IEPS transfers and IVA and ISR
 * withholdings. While the lines are walked, those taxes are also added into document-level lists,
 * which are attached with their totals at the end. Voucher types T, P and N get no payment fields
 * and no tax nodes. The method also rewrites the shared listaComplementos, replacing any
 * local-taxes complement with one built from this call's data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using eEmpresaPyME.entities.orm.empresarial;
using pymeClient.utils;
using pymeClientPerformance.utilsStandalone;
using LandaNia.Cfdi.v33;
using LandaNia.Complementos.ImpuestosLocales.v10;
using static eEmpresaPyME.utils.Auxiliares;
using pymeClient.entities.Context;
using LandaNia.Utils;
using LandaNia.ComplementosConcepto.InstitucionesEducativas.v10;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    public partial class TPVCfdi : UserControl
    {
        /// <summary>
        /// Returns the assembled Comprobante. Nothing is signed or serialized here. A missing
        /// required SAT value, such as a null voucher type or a rate with no matching catalog
        /// entry, throws and goes through the catch below.
        /// </summary>
        public Comprobante GeneraComprobanteCfdi33()
        {
            // Declared outside the try so the finished object can be returned after it.
            Comprobante comprobanteFinal = null;
            try
            {
                comprobanteFinal = new Comprobante();
                comprobanteFinal.Version = "3.3";

                // The null-conditional keeps a null series as null (the attribute is then
                // omitted); otherwise it is trimmed and upper-cased.
                comprobanteFinal.Serie = _folioSeleccionado.Serie?.Trim().ToUpper();
                // Formatting to whole seconds and parsing back drops the fractional part of the
                // local time. For example, 10:15:30.742 becomes 10:15:30.
                comprobanteFinal.Fecha = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));


                // Reading .Value on a null SAT type throws here, before any other field depends on
                // the type.
                comprobanteFinal.TipoDeComprobante = GetTipoComprobanteSat.ToEnumSat33.Value;

                // Payment method and form are set only for voucher types other than T, P and N.
                if (comprobanteFinal.TipoDeComprobante != c_TipoDeComprobante.T &&
                    comprobanteFinal.TipoDeComprobante != c_TipoDeComprobante.P &&
                    comprobanteFinal.TipoDeComprobante != c_TipoDeComprobante.N)
                {

                    // The payment-form source may itself be null, which the null-conditional turns
                    // into a null result. The payment-method source is dereferenced directly.
                    var formaPagoSat = GetFormaPagoSat?.ToEnumSat33;
                    var metodoPagoSat = GetMetodoPagoSat.ToEnumSat33;


                    // Each *Specified flag decides whether XmlSerializer writes the matching
                    // optional attribute, so a value set without its flag never reaches the XML.
                    if (metodoPagoSat != null)
                    {
                        comprobanteFinal.MetodoPago = metodoPagoSat.Value;
                        comprobanteFinal.MetodoPagoSpecified = true;

                    }

                    if (formaPagoSat != null)
                    {
                        comprobanteFinal.FormaPago = formaPagoSat.Value;
                        comprobanteFinal.FormaPagoSpecified = true;
                    }

                }
                comprobanteFinal.NoCertificado = _sucSel.NumeroCetificado;

                comprobanteFinal.CondicionesDePago = null;
                if ((comprobanteFinal.TipoDeComprobante == c_TipoDeComprobante.I || comprobanteFinal.TipoDeComprobante == c_TipoDeComprobante.E) &&
                    !String.IsNullOrEmpty(txtCondicionesDePago.Text.Trim()))
                    comprobanteFinal.CondicionesDePago = txtCondicionesDePago.Text.Trim();

                comprobanteFinal.SubTotal = seSubtotal.Value.ToXmlDecimal();
                // The discount is always assigned but only serialized when it is above zero. For
                // example, 0.00 leaves DescuentoSpecified false.
                comprobanteFinal.Descuento = seDescuentoTotal.Value.ToXmlDecimal();
                comprobanteFinal.DescuentoSpecified = comprobanteFinal.Descuento > 0;
                comprobanteFinal.Moneda = eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion.Moneda;

                // Any currency other than MXN, compared case-insensitively, gets the configured
                // exchange rate and its flag.
                if (!comprobanteFinal.Moneda.ToUpper().Equals("MXN"))
                {
                    comprobanteFinal.TipoCambio = eEmpresaPyME.utils.Config.TipoCambioDolar;
                    comprobanteFinal.TipoCambioSpecified = true;
                }
                comprobanteFinal.Total = seTotal.Value.ToXmlDecimal();
                comprobanteFinal.LugarExpedicion = eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.Configuracion.LugarExpedicion;



                #region CFDI Relacionados
                // Related UUIDs are written only when the list is non-empty and a relation type
                // has been chosen. All of them share that single TipoRelacion.
                if (DocumentosRelacionados != null && DocumentosRelacionados.Any() && TipoRelacionSat != null)
                {
                    comprobanteFinal.CfdiRelacionados = new ComprobanteCfdiRelacionados
                    {
                        CfdiRelacionado = new ComprobanteCfdiRelacionadosCfdiRelacionado[DocumentosRelacionados.Count],
                        TipoRelacion = TipoRelacionSat.Clave
                    };

                    // One CfdiRelacionado per related document, in list order, carrying only its
                    // UUID.
                    for (int i = 0; i < DocumentosRelacionados.Count; i++)
                    {
                        comprobanteFinal.CfdiRelacionados.CfdiRelacionado[i] = new ComprobanteCfdiRelacionadosCfdiRelacionado
                        {
                            UUID = DocumentosRelacionados[i].UUID
                        };
                    }
                }
                #endregion

                comprobanteFinal.Emisor = new ComprobanteEmisor()
                {
                    Rfc = _empresa.RFC,
                    Nombre = _empresa.RazonSocial
                };

                // The context is opened just for the regime lookup and disposed right after it.
                using (EntityContext context = new EntityContext(EmpresaSingleton.GetConnectionStringMYSQL()))
                {
                    // Looks up the regime flagged as active for stamping. If none converts to a
                    // SAT value, RegimenFiscal keeps its default.
                    var regimenFiscalVigenteSat = new pymeClient.Bc.Cfd32.RegimenFiscalBc(context).ToSelect
                        (x => x.IsActivoTimbradoCfdi).ToEnumSat33;
                    if (regimenFiscalVigenteSat != null) comprobanteFinal.Emisor.RegimenFiscal = regimenFiscalVigenteSat.Value;
                }


                // An empty client name becomes null so the Nombre attribute is left out rather
                // than written empty.
                comprobanteFinal.Receptor = new ComprobanteReceptor()
                {
                    Rfc = _clienteXpoSel.RFC,
                    Nombre = string.IsNullOrEmpty(_clienteXpoSel.NombreCompleto) ? null : _clienteXpoSel.NombreCompleto
                };

                // If no SAT use is resolved, UsoCFDI keeps its default.
                var usoCfdi = GetUsoCfdi.ToEnumSat33;
                if (usoCfdi != null)
                    comprobanteFinal.Receptor.UsoCFDI = usoCfdi.Value;



                // One concept slot per sale line, filled by index in the loop below.
                comprobanteFinal.Conceptos = new ComprobanteConcepto[_listaProductosVenAux.Count];

                // Document-level aggregates. Transfers are grouped by tax, rate and factor;
                // withholdings are grouped by tax only.
                List<ComprobanteImpuestosTraslado> listaImpuestosTraslado = new List<ComprobanteImpuestosTraslado>();
                List<ComprobanteImpuestosRetencion> listaImpuestosRetencion = new List<ComprobanteImpuestosRetencion>();

                for (int i = 0; i < _listaProductosVenAux.Count; i++)
                {
                    var pv = _listaProductosVenAux[i];

                    List<ComprobanteConceptoImpuestosTraslado> impuestosConceptoTraslados = new List<ComprobanteConceptoImpuestosTraslado>();
                    List<ComprobanteConceptoImpuestosRetencion> impuestosConceptoRetencion = new List<ComprobanteConceptoImpuestosRetencion>();

                    // Net line amount, always discount-deducted regardless of IsDescuentoExcento.
                    // It is only used as a gate. For example, Importe 100 with DescuentoTotal 100
                    // gives 0, which forces zero-rate IVA and skips IEPS and both withholdings.
                    var basePrecio = pv.Importe - pv.DescuentoTotal;

                    comprobanteFinal.Conceptos[i] = new ComprobanteConcepto()
                    {
                        Descripcion = pv.Descripcion,
                        Cantidad = pv.TotalProductos,
                        ValorUnitario = pv.PrecioUnitario.ToXmlDecimal(),
                        Descuento = pv.DescuentoTotal.ToXmlDecimal(),
                        ClaveProdServ = pv.ClaveProdServSat,
                        ClaveUnidad = pv.ClaveUnidadSat,
                        DescuentoSpecified = pv.DescuentoTotal > 0,
                        Importe = pv.Importe.ToXmlDecimal(),
                        NoIdentificacion = pv.Codigo,
                        Unidad = pv.UnidadMedida
                    };


                    #region IMPUESTOS


                    // The IVA base deducts the discount unless the discount is flagged exempt. For
                    // Importe 100 and discount 10 the base is 90, or 100 when IsDescuentoExcento
                    // is true.
                    ComprobanteConceptoImpuestosTraslado impuestoIva = new ComprobanteConceptoImpuestosTraslado()
                    {
                        Impuesto = c_Impuesto.Iva,
                        Importe = pv.IVA.ToXmlDecimal(),
                        Base = (pv.Importe - (pv.IsDescuentoExcento ? 0 : pv.DescuentoTotal)).ToXmlDecimal()
                    };

                    // Any positive TasaIva is written as the line's own rate, e.g. 8 becomes
                    // 0.080000, as the IEPS rate below.
                    if (pv.TasaIva > 0)
                    {

                        impuestoIva.ImporteSpecified = true;
                        impuestoIva.TipoFactor = c_TipoFactor.Tasa;
                        // The rate string must match the XML name of a c_TasaOCuota member. For
                        // example, 16 gives 0.16, then "0.160000". A rate with no catalog member
                        // makes .Value throw.
                        impuestoIva.TasaOCuota = EnumUtils<c_TasaOCuota>.FromXmlNameAttributte((pv.TasaIva / 100).ToString("n6")).Value;
                        impuestoIva.TasaOCuotaSpecified = true;
                    }

                    // For a zero or negative rate, an exempt line gets factor Exento with no
                    // amount and no rate emitted. Any other line gets an explicit zero rate.
                    if (pv.TasaIva <= 0)
                    {
                        if (pv.IsIvaExcento)
                        {
                            impuestoIva.ImporteSpecified = false;
                            impuestoIva.TipoFactor = c_TipoFactor.Exento;
                            impuestoIva.TasaOCuotaSpecified = false;
                        }
                        else
                        {
                            impuestoIva.ImporteSpecified = true;
                            impuestoIva.TipoFactor = c_TipoFactor.Tasa;
                            impuestoIva.TasaOCuota = c_TasaOCuota.Item0000000;
                            impuestoIva.TasaOCuotaSpecified = true; //No se puede cuando es exento el iva 
                        }

                    }


                    // A line whose net amount is zero or less always ends as zero-rate Tasa with
                    // the full Importe as base. This overrides the exempt branch above.
                    if (basePrecio <= 0)
                    {
                        impuestoIva.Base = pv.Importe;
                        impuestoIva.ImporteSpecified = true;
                        impuestoIva.TipoFactor = c_TipoFactor.Tasa;
                        impuestoIva.TasaOCuota = c_TasaOCuota.Item0000000;
                        impuestoIva.TasaOCuotaSpecified = true; //No se puede cuando es exento el iva 
                    }


                    // The concept-level list keeps every IVA node, including exempt ones.
                    impuestosConceptoTraslados.Add(impuestoIva);

                    // Looks for an existing document-level transfer with the same tax, rate and
                    // factor, so lines at 16% and at 0% stay in separate entries.
                    var trasladoIva = listaImpuestosTraslado.FirstOrDefault(e => e.Impuesto == impuestoIva.Impuesto &&
                                                                                e.TasaOCuota == impuestoIva.TasaOCuota &&
                                                                                e.TipoFactor == impuestoIva.TipoFactor);
                    // A matching group absorbs this line's amount whether or not the line is
                    // exempt. The exempt check below applies only when a new group would be
                    // created, so exempt-only IVA never gets a document-level entry.
                    if (trasladoIva != null)
                    {
                        trasladoIva.Importe += impuestoIva.Importe;

                    }
                    else
                    {
                        //No se agrega el impuesto cuando es exento
                        if (!pv.IsIvaExcento)
                            listaImpuestosTraslado.Add(
                                new ComprobanteImpuestosTraslado()
                                {
                                    Importe = impuestoIva.Importe.ToXmlDecimal(),
                                    Impuesto = impuestoIva.Impuesto,
                                    TasaOCuota = impuestoIva.TasaOCuota,
                                    TipoFactor = impuestoIva.TipoFactor
                                });
                    }

                    // IEPS is added only when its rate is positive and the net line amount is
                    // positive.
                    if (pv.TasaIEPS > 0 && basePrecio > 0)
                    {
                        ComprobanteConceptoImpuestosTraslado impuestoIeps = new ComprobanteConceptoImpuestosTraslado()
                        {
                            Impuesto = c_Impuesto.Ieps,
                            Importe = pv.IEPS.ToXmlDecimal(),
                            Base = decimal.Round(pv.Importe - (pv.IsDescuentoExcento ? decimal.Zero : pv.DescuentoTotal), 2, MidpointRounding.AwayFromZero).ToXmlDecimal(),
                            ImporteSpecified = pv.Importe > 0,
                            TipoFactor = c_TipoFactor.Tasa,
                            TasaOCuota = EnumUtils<c_TasaOCuota>.FromXmlNameAttributte((pv.TasaIEPS / 100).ToString("n6")).Value,
                            TasaOCuotaSpecified = true

                        };
                        impuestosConceptoTraslados.Add(impuestoIeps);

                        // Same grouping as IVA: tax, rate and factor must all match to share an
                        // entry.
                        var trasladoIeps = listaImpuestosTraslado.FirstOrDefault(e => e.Impuesto == impuestoIeps.Impuesto &&
                                                                                      e.TasaOCuota == impuestoIeps.TasaOCuota &&
                                                                                      e.TipoFactor == impuestoIeps.TipoFactor);
                        if (trasladoIeps != null)
                        {
                            trasladoIeps.Importe += impuestoIeps.Importe;

                        }
                        else
                        {
                            ComprobanteImpuestosTraslado impuestoTraslado = new ComprobanteImpuestosTraslado()
                            {
                                Importe = impuestoIeps.Importe.ToXmlDecimal(),
                                Impuesto = impuestoIeps.Impuesto,
                                TasaOCuota = impuestoIeps.TasaOCuota,
                                TipoFactor = impuestoIeps.TipoFactor
                            };
                            listaImpuestosTraslado.Add(impuestoTraslado);
                        }
                    }

                    //Retenciones en los productos
                    if (pv.RetieneIva && pv.TasaIvaRet > 0 && basePrecio > 0)
                    {

                        // The IVA withholding node uses the same base rule as the IVA transfer.
                        // Its rate is the line rate divided by 100 and passed through Truncar(6).
                        var nuevoImpuestoIvaRet = new ComprobanteConceptoImpuestosRetencion()
                        {
                            Impuesto = c_Impuesto.Iva,
                            Importe = pv.TotalIvaRet.ToXmlDecimal(),
                            Base = (pv.Importe - (pv.IsDescuentoExcento ? decimal.Zero : pv.DescuentoTotal)).ToXmlDecimal(),
                            TipoFactor = c_TipoFactor.Tasa,
                            TasaOCuota = (pv.TasaIvaRet / 100).Truncar(6).ToXmlDecimal(),
                        };

                        impuestosConceptoRetencion.Add(nuevoImpuestoIvaRet);

                        // Withholdings are grouped by tax only. Two lines withholding IVA at
                        // different rates therefore add into one document-level IVA entry.
                        var retIva = listaImpuestosRetencion.FirstOrDefault(e => e.Impuesto == nuevoImpuestoIvaRet.Impuesto);
                        if (retIva != null)
                        {
                            retIva.Importe += nuevoImpuestoIvaRet.Importe;
                        }
                        else
                        {
                            listaImpuestosRetencion.Add(
                                new ComprobanteImpuestosRetencion()
                                {
                                    Importe = nuevoImpuestoIvaRet.Importe.ToXmlDecimal(),
                                    Impuesto = nuevoImpuestoIvaRet.Impuesto
                                });
                        }
                    }

                    // ISR withholding follows the same gates as IVA withholding: the flag is on,
                    // the rate is positive and the net amount is positive.
                    if (pv.RetieneIsr && pv.TasaIsrRet > 0 && basePrecio > 0)
                    {
                        var nuevoImpuestoIsrRet = new ComprobanteConceptoImpuestosRetencion()
                        {
                            Impuesto = c_Impuesto.Isr,
                            Importe = pv.TotalIsrRet.ToXmlDecimal(),
                            Base = (pv.Importe - (pv.IsDescuentoExcento ? decimal.Zero : pv.DescuentoTotal)).ToXmlDecimal(),
                            TipoFactor = c_TipoFactor.Tasa,
                            TasaOCuota = (pv.TasaIsrRet / 100).ToXmlDecimal()
                        };

                        impuestosConceptoRetencion.Add(nuevoImpuestoIsrRet);

                        // As with IVA, all ISR withholdings end up in a single entry whatever
                        // their rates.
                        var retIsr = listaImpuestosRetencion.FirstOrDefault(e => e.Impuesto == nuevoImpuestoIsrRet.Impuesto);
                        if (retIsr != null)
                        {
                            retIsr.Importe += nuevoImpuestoIsrRet.Importe;
                        }
                        else
                        {
                            listaImpuestosRetencion.Add(
                                new ComprobanteImpuestosRetencion()
                                {
                                    Importe = nuevoImpuestoIsrRet.Importe.ToXmlDecimal(),
                                    Impuesto = nuevoImpuestoIsrRet.Impuesto
                                });
                        }
                    }
                    #endregion

                    // Concept-level tax nodes are attached only for types other than T, P and N.
                    // The lists are still built for those types; they are just discarded.
                    if (comprobanteFinal.TipoDeComprobante != c_TipoDeComprobante.T &&
                        comprobanteFinal.TipoDeComprobante != c_TipoDeComprobante.P &&
                        comprobanteFinal.TipoDeComprobante != c_TipoDeComprobante.N)
                    {

                        if (impuestosConceptoTraslados.Any())
                        {
                            // Impuestos is created lazily, so a line with neither transfers nor
                            // withholdings keeps no empty Impuestos element.
                            if (comprobanteFinal.Conceptos[i].Impuestos == null)
                                comprobanteFinal.Conceptos[i].Impuestos = new ComprobanteConceptoImpuestos();

                            comprobanteFinal.Conceptos[i].Impuestos.Traslados = impuestosConceptoTraslados.ToArray();

                        }

                        if (impuestosConceptoRetencion.Any())
                        {
                            if (comprobanteFinal.Conceptos[i].Impuestos == null)
                                comprobanteFinal.Conceptos[i].Impuestos = new ComprobanteConceptoImpuestos();

                            comprobanteFinal.Conceptos[i].Impuestos.Retenciones = impuestosConceptoRetencion.ToArray();

                        }
                    }

                    // The education complement is added only when student name, CURP, RVOE and a
                    // non-negative level are all present. rfcPago is optional. It is attached for
                    // every voucher type.
                    if (!string.IsNullOrEmpty(pv.NombreAlumno) && !string.IsNullOrEmpty(pv.Curp) && pv.NivelEducativo >= 0 && !string.IsNullOrEmpty(pv.AutRvoe))
                    {
                        var iedu = new instEducativas();
                        iedu.version = "1.0";
                        iedu.nombreAlumno = pv.NombreAlumno;
                        iedu.CURP = pv.Curp;
                        iedu.nivelEducativo = pv.NivelEducativo;
                        iedu.autRVOE = pv.AutRvoe;

                        if (!string.IsNullOrEmpty(pv.RfcPago))
                            iedu.rfcPago = pv.RfcPago;

                        // The concept is passed by reference into the array slot, so whatever the
                        // helper assigns is what stays in Conceptos[i].
                        Cfdi33Serializer.AgregaComplementoIedu(ref comprobanteFinal.Conceptos[i], iedu);
                    }

                }

                // Document-level taxes are attached under the same type rule as the concept-level
                // ones.
                if (comprobanteFinal.TipoDeComprobante != c_TipoDeComprobante.T &&
                        comprobanteFinal.TipoDeComprobante != c_TipoDeComprobante.P &&
                        comprobanteFinal.TipoDeComprobante != c_TipoDeComprobante.N)
                {

                    if (listaImpuestosTraslado.Any())
                    {
                        if (comprobanteFinal.Impuestos == null)
                            comprobanteFinal.Impuestos = new ComprobanteImpuestos();

                        comprobanteFinal.Impuestos.Traslados = listaImpuestosTraslado.ToArray();




                        // The transferred total is the sum of the grouped amounts. For example,
                        // groups of 16.00 and 3.20 give 19.20.
                        comprobanteFinal.Impuestos.TotalImpuestosTrasladados = listaImpuestosTraslado.Sum(x => x.Importe);
                        comprobanteFinal.Impuestos.TotalImpuestosTrasladadosSpecified = true;
                    }

                    if (listaImpuestosRetencion.Any())
                    {
                        if (comprobanteFinal.Impuestos == null)
                            comprobanteFinal.Impuestos = new ComprobanteImpuestos();

                        comprobanteFinal.Impuestos.Retenciones = listaImpuestosRetencion.ToArray();
                        // The withheld total is likewise the sum of the per-tax entries.
                        comprobanteFinal.Impuestos.TotalImpuestosRetenidos = listaImpuestosRetencion.Sum(x => x.Importe);
                        comprobanteFinal.Impuestos.TotalImpuestosRetenidosSpecified = true;
                    }
                }

                #region Complemento Impuestos Locales
                // Stays null unless at least one local withholding or transfer exists, so no empty
                // complement is added.
                ImpuestosLocales impuestosLocalesGlobal = null;


                // listaComplementos is shared with the rest of the control. Every earlier
                // ImpuestosLocales is removed so repeated calls do not pile up local-tax
                // complements.
                if (listaComplementos != null)
                {
                    if (listaComplementos.Count > 0)
                    {
                        listaComplementos.RemoveAll(x => x is ImpuestosLocales);
                    }

                }


                if (_impuestosLocalesRetenidos != null && _impuestosLocalesRetenidos.Any())
                {
                    if (impuestosLocalesGlobal == null)
                        impuestosLocalesGlobal = new ImpuestosLocales();


                    // The local withholding total is the sum of the entries' Importe, and the
                    // entries themselves go in as an array.
                    impuestosLocalesGlobal.TotaldeRetenciones = _impuestosLocalesRetenidos.Sum(x => x.Importe);
                    impuestosLocalesGlobal.RetencionesLocales = _impuestosLocalesRetenidos.ToArray();
                }
                if (_impuestosLocalesTrasladados != null && _impuestosLocalesTrasladados.Any())
                {
                    if (impuestosLocalesGlobal == null)
                        impuestosLocalesGlobal = new ImpuestosLocales();

                    // The local transfer total and entries are set independently, so either side
                    // can appear alone.
                    impuestosLocalesGlobal.TotaldeTraslados = _impuestosLocalesTrasladados.Sum(x => x.Importe);
                    impuestosLocalesGlobal.TrasladosLocales = _impuestosLocalesTrasladados.ToArray();
                }
                #endregion Complemento Impuestos Locales

                // The freshly built complement is added back to the shared list; other complement
                // types in it are left untouched.
                if (impuestosLocalesGlobal != null)
                    listaComplementos.Add(impuestosLocalesGlobal);


                // Runs last so it overrides the SubTotal, Total and discount set above. Types P
                // and T end with zero totals and no discount attribute. Type N is not included
                // here.
                if (comprobanteFinal.TipoDeComprobante == c_TipoDeComprobante.P ||
                    comprobanteFinal.TipoDeComprobante == c_TipoDeComprobante.T)
                {
                    comprobanteFinal.SubTotal = 0;
                    comprobanteFinal.Total = 0;
                    comprobanteFinal.DescuentoSpecified = false;
                }

            }
            catch (Exception ex)
            {
                // On any failure the error is handled here and thrown again, so no partly built
                // voucher reaches the callers: their own handlers stop the preview or the sale.
                ExceptionUtilClient.HandleException(ex);
                throw;
            }


            // Reached only when every step succeeded.
            return comprobanteFinal;
        }

    }
}
