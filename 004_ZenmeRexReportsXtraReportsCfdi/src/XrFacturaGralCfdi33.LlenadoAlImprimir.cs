/*
 * Fills the printed CFDI 3.3 invoice layout just before printing, using the loaded comprobante
 * descriptor `_CFDIProcess` and the report's option fields. Each optional section (related CFDIs,
 * payroll, payments, complements, addendas) is shown or hidden depending on whether its data is
 * present. List sections get a `DataSource` and cell-to-property `DataBindings`. Free text such as
 * the stamp chain, the amount in words, the issuer block and the QR content is built directly.
 * Sub-reports for taxes, perceptions and deductions are attached, and watermarks for test and
 * cancelled documents are applied last. All fields must be set before printing starts, since
 * everything is read once here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using LandaNia.Addendas;
using LandaNia.Cfdi.v33;
using LandaNia.Complementos.Nomina.v12;
using LandaNia.Complementos.Pagos.v10;
using c_FormaPago = LandaNia.Complementos.Pagos.v10.c_FormaPago;
using LandaNia.Utils;
using ZenmeRex.Utilerias;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using pymeClient.utils;
using Media = System.Drawing;
using System.Text;
using System.Xml;
using System.Drawing.Printing;

namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    //ARCHIVO REPORTE
    public partial class XrFacturaGralCfdi33 : XtraReport
    {
        /// <summary>
        /// Runs as the report's BeforePrint handler, so every band, binding and sub-report is
        /// configured from `_CFDIProcess` once per print. It assumes `_CFDIProcess` and its
        /// `ComprobanteV33` are non-null: both are dereferenced from the start without checks.
        /// </summary>
        private void XrFacturaGralCfdi_BeforePrint(object sender, PrintEventArgs e)
        {
            // A fixed resource image is placed in this picture box regardless of the document
            // being printed.
            xrPictureBoxZallalin.Image = ResourceImg.sofi;

            // The default report name is built only when the caller supplied none. It takes the
            // form issuer RFC, underscore, UUID (e.g. RFC_UUID), and appending to an empty or null
            // string simply yields that text.
            if (string.IsNullOrEmpty(_NombreReporte))
            {
                _NombreReporte += _CFDIProcess.EmisorRfc + "_" + _CFDIProcess.UUID;
            }
            if(!string.IsNullOrEmpty(_ColorFondoTitulo))
            {
                // `ColorTranslator.FromHtml` accepts HTML-style values such as "#1F4E79" or a
                // color name. Without a value, the title style keeps its designer colors.
                xrControlStyleTitulos.BackColor = ColorTranslator.FromHtml(_ColorFondoTitulo);
            }
            if (!string.IsNullOrEmpty(_ColorLetraTitulo))
            {
                xrControlStyleTitulos.ForeColor = ColorTranslator.FromHtml(_ColorLetraTitulo);
            }
            //SE VALIDA SI NO TIENE UN COMPLEMENTO DE DONATARIAS PARA OCULTAR SU SECCION
            if(_CFDIProcess.ComplementoDonataria == null)
            {
                // Only the absent case is handled here and in the similar complement checks below,
                // so a present complement keeps whatever visibility the designer gave its band.
                DetailDonatariaV.Visible = false;
            }
            // The payment-conditions footer is shown only when the comprobante carries a non-empty
            // `CondicionesDePago` text.
            if(!string.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.CondicionesDePago))
            {
                GFCondicionesPago.Visible = true;
                xrTableCellCondicionesPago.Text = _CFDIProcess.ComprobanteV33.CondicionesDePago;
            }
            else
            {
                GFCondicionesPago.Visible = false;
            }
            //VALIDAR SI TIENE O NO CFDIS RELACIONADOS
            if(_CFDIProcess.ComprobanteV33.CfdiRelacionados != null)
            {
                DetailCFDIRelacionados.Visible = true;
                xrTableCellTipoRelacion.Text = _CFDIProcess.ComprobanteV33.CfdiRelacionados.TipoRelacion;
                // Each related CFDI entry becomes one row of the band. The `TipoRelacion` cell is
                // set once for the whole group, since the relation type belongs to the container,
                // not to each row.
                var cfdisRelacionados = _CFDIProcess.ComprobanteV33.CfdiRelacionados.CfdiRelacionado.ToList();
                DetailCFDIRelacionados.DataSource = cfdisRelacionados;
                // A null data source in the binding means the cell reads `UUID` from the current
                // row of the band's own `DataSource`, set just above.
                cellUUIDCfdiRelacionado.DataBindings.Add("Text", null, "UUID");
            }
            else
            {
                DetailCFDIRelacionados.Visible = false;
            }
            //VALIDAR SI ES NOMINA PARA MOSTRAR SU INFORMACION EN LA PARTE DEL RECEPTOR
            if (_CFDIProcess.Nomina12 == null)
            {
                // A non-payroll document hides every payroll band and shows the client block in
                // the receptor area instead.
                DetailEmpleado.Visible = false;
                DetailNomina.Visible = false;
                DetailHorasExtra.Visible = false;
                DetailIncapacidades.Visible = false;
                DetailSubcontratacion.Visible = false;
                DetailCliente.Visible = true;
            }
            else
            {
                // For payroll, the client block gives way to the employee data.
                // `_VersionCortaNomina` picks exactly one of the long or short employee bands.
                DetailCliente.Visible = false;
                if (!_VersionCortaNomina)
                {
                    DetailEmpleadoLargo.Visible = true;
                    DetailEmpleadoCorto.Visible = false;
                }
                else
                {
                    DetailEmpleadoLargo.Visible = false;
                    DetailEmpleadoCorto.Visible = true;
                }

                //INCAPACIDADES
                if (_CFDIProcess.Nomina12.Incapacidades != null)
                {
                    DetailIncapacidades.Visible = true;
                }
                else
                {
                    DetailIncapacidades.Visible = false;
                }

                //HORAS EXTRA
                if (_CFDIProcess.Nomina12.Percepciones != null)
                {
                    // These flags collect, across all perceptions, whether any overtime or
                    // shares/titles detail was found. The bands' visibility is set from them after
                    // the loop.
                    bool fl_hrEx = false;
                    bool fl_acc = false;

                    // Separacion indemnizacion
                    if (_CFDIProcess.Nomina12.Percepciones.SeparacionIndemnizacion != null)
                    {
                        DetailSeparacionIndemnizacion.Visible = true;
                        // The single severance object is wrapped in a one-element list so the band
                        // prints exactly one row bound to its properties.
                        var sepIndemniz = new List<NominaPercepcionesSeparacionIndemnizacion>();
                        sepIndemniz.Add(_CFDIProcess.Nomina12.Percepciones.SeparacionIndemnizacion);
                        DetailSeparacionIndemnizacion.DataSource = sepIndemniz;

                        xrCellSepIndTotalPagado.DataBindings.Add("Text", null, "TotalPagado");
                        xrCellSepIndNumAnioServicio.DataBindings.Add("Text", null, "NumAñosServicio");
                        xrCellSepIndUltimoSueldo.DataBindings.Add("Text", null, "UltimoSueldoMensOrd");
                        xrCellSepIndIngresoAcumulable.DataBindings.Add("Text", null, "IngresoAcumulable");
                        xrCellSepIndIngresoNoAcumulable.DataBindings.Add("Text", null, "IngresoNoAcumulable");
                    }
                    else
                    {
                        DetailSeparacionIndemnizacion.Visible = false;
                    }

                    //Jubilacion Pension Retiro
                    if (_CFDIProcess.Nomina12.Percepciones.JubilacionPensionRetiro != null)
                    {
                        DetailJubilaciones.Visible = true;
                        // Same one-row wrapping as for severance, here for the retirement/pension
                        // object.
                        var jubPenRet = new List<NominaPercepcionesJubilacionPensionRetiro>();
                        jubPenRet.Add(_CFDIProcess.Nomina12.Percepciones.JubilacionPensionRetiro);
                        DetailJubilaciones.DataSource = jubPenRet;

                        xrCellJubiIngresoAcumulable.DataBindings.Add("Text", null, "IngresoAcumulable");
                        xrCellJubiIngresoNoAcumulable.DataBindings.Add("Text", null, "IngresoNoAcumulable");
                        xrCellJubiMontoDiario.DataBindings.Add("Text", null, "MontoDiario");
                        xrCellJubiTotalParcial.DataBindings.Add("Text", null, "TotalParcialidad");
                        xrCellJubiTotalUnaExhibicion.DataBindings.Add("Text", null, "TotalUnaExhibicion");
                    }
                    else
                    {
                        DetailJubilaciones.Visible = false;
                    }

                    // If several perceptions match a condition below, each assignment replaces the
                    // band's `DataSource`, so only the last matching perception's detail is
                    // printed.
                    foreach (var itemPercepcion in _CFDIProcess.Nomina12.Percepciones.Percepcion)
                    {
                        // Overtime rows print only for perceptions of type `Item019` that carry at
                        // least one `HorasExtra` entry. The amount is formatted as currency with
                        // `_NumDecimales` places, e.g. "{0:c2}" when `_NumDecimales` is 2.
                        if (itemPercepcion.TipoPercepcion == c_TipoPercepcion.Item019 && itemPercepcion.HorasExtra != null &&
                            itemPercepcion.HorasExtra.Count() > 0)
                        {
                            fl_hrEx = true;
                            DetailHorasExtra.DataSource = itemPercepcion.HorasExtra;

                            xrCellHrExtraTipo.DataBindings.Add("Text", null, "TipoHorasString");
                            xrCellHrExtraImporte.DataBindings.Add("Text", null, "ImportePagado", "{0:c" + _NumDecimales + "}");
                            xrCellHrExtraHoras.DataBindings.Add("Text", null, "HorasExtra");
                            xrCellHrExtraDias.DataBindings.Add("Text", null, "Dias");
                        }
                        // Perceptions of type `Item046` with an `AccionesOTitulos` object feed a
                        // one-row shares/titles band.
                        if (itemPercepcion.TipoPercepcion == c_TipoPercepcion.Item046 && itemPercepcion.AccionesOTitulos != null)
                        {
                            fl_acc = true;

                            var accionesTitulo = new List<NominaPercepcionesPercepcionAccionesOTitulos>();
                            accionesTitulo.Add(itemPercepcion.AccionesOTitulos);
                            DetailAccionesoTitulos.DataSource = accionesTitulo;

                            xrCellAccTitValor.DataBindings.Add("Text", null, "ValorMercado");
                            xrCellAccTitPrecio.DataBindings.Add("Text", null, "PrecioAlOtorgarse");

                        }
                    }

                    DetailHorasExtra.Visible = fl_hrEx;
                    DetailAccionesoTitulos.Visible = fl_acc;
                }
                else
                {
                    // Without a perceptions node none of the perception-dependent bands can have
                    // data, so all four are hidden.
                    DetailSeparacionIndemnizacion.Visible = false;
                    DetailJubilaciones.Visible = false;
                    DetailHorasExtra.Visible = false;
                    DetailAccionesoTitulos.Visible = false;
                }

                //SUBCONTRATACIONES
                if (_CFDIProcess.Nomina12.Receptor.SubContratacion != null)
                {
                    DetailSubcontratacion.Visible = true;
                    // The subcontracting collection is bound directly. Each entry prints its RFC
                    // and time percentage as one row.
                    DetailSubcontratacion.DataSource = _CFDIProcess.Nomina12.Receptor.SubContratacion;

                    cellSubcontratacionRfc.DataBindings.Add("Text", null, "RfcLabora");
                    cellSubcontratacionPorcentaje.DataBindings.Add("Text", null, "PorcentajeTiempo");
                }
                else
                {
                    DetailSubcontratacion.Visible = false;
                }
            }

            //VALIDAR SI HAY UN COMPLEMENTO INE
            if (_CFDIProcess.Ine11 == null)
            {
                DetailINE.Visible = false;
            }

            //VALIDAR SI TIENE PARCIALES CONSTRUCCION
            if(_CFDIProcess.ParcialesConstruccion == null)
            {
                DetailParcialConstruccion.Visible = false;
            }
            else
            {
                // Unlike most complement checks, this one and the fiscal legends check set
                // visibility in both branches, overriding any designer setting.
                DetailParcialConstruccion.Visible = true;
            }

            //VALIDAR SI TIENE ESTADO DE CUENTA DE COMBUSTIBLE
            if (_CFDIProcess.EstadoDeCuentaCombustibleV11 == null)
            {
                DetailECC.Visible = false;
            }

            //VALIDAR SI TIENE LA OPCIONAL DIVISAS
            if (_CFDIProcess.Divisas == null)
            {
                DetailDivisas.Visible = false;
            }

            //VALIDAR SI TIENE LEYENDAS FISCALES
            if (_CFDIProcess.LeyendasFiscales == null)
            {
                DetailLeyendaFiscal.Visible = false;
            }
            else
            {
                DetailLeyendaFiscal.Visible = true;
            }

            //VALIDAR SI TIENE PFICS
            if (_CFDIProcess.PFintegranteCoordinado == null)
            {
                DetailPfic.Visible = false;
            }

            //VALIDAR SI TIENE AEROLINEAS
            if (_CFDIProcess.Aerolineas == null)
            {
                DetailAerolinea.Visible = false;
            }

            //VALIDAR SI TIENE LA OPCION SPEI
            if (_CFDIProcess.Spei == null)
            {
                DetailSpei.Visible = false;
            }

            //VALIDAR SI TIENE LA OPCION DE CONSUMO DE COMBUSTIBLE
            if (_CFDIProcess.ConsumoDeCombustibles == null)
            {
                DetailConsumoCombustible.Visible = false;
            }

            //VALIDAR SI HAY ENAJENACION DE BIENES
            if (_CFDIProcess.NotariosPublicos == null)
            {
                DetailNotarioPublico.Visible = false;
            }

            //VALIDAR SI HAY UNA ADDENDA ADO
            if(_CFDIProcess.AddendaAdo != null)
            {
                DetailAdendaADO.Visible = true;
                // Both ADO addenda cells read nested objects without null checks, so `addenda` and
                // `proveedor` must be present whenever `AddendaAdo` is.
                xrTableCellValorADO.Text = _CFDIProcess.AddendaAdo.addenda.valor;
                xrTableCellTipoADO.Text = _CFDIProcess.AddendaAdo.proveedor.tipoAddenda;
            }
            else
            {
                DetailAdendaADO.Visible = false;
            }

            if (_CFDIProcess.AddendaDrateLinLeyenda != null && _CFDIProcess.AddendaDrateLinLeyenda.Count > 0)
            {
                // Each footer legend from the addenda is written on its own line. When the list is
                // null or empty, `lbLeyendaV` keeps its designer text.
                var sbLeyendas = new StringBuilder();
                foreach (var leyenda in _CFDIProcess.AddendaDrateLinLeyenda)
                    sbLeyendas.AppendLine(leyenda.LeyendaPiePagina);
                lbLeyendaV.Text = sbLeyendas.ToString();
            }
            //VALIDAR SI ES UN COMPLEMENTO DE PAGO
            if (_CFDIProcess.ComplementoPagos != null)
            {
                DetailPagos.Visible = true;
                var pagos = new List<PagosPago>();
                // One row per payment node. The nested document band below is driven by each
                // payment's `DoctoRelacionado` children.
                pagos = _CFDIProcess.ComplementoPagos.Pago.ToList();
                DetailPagos.DataSource = pagos;

                cellPagoFecha.DataBindings.Add("Text", null, "FechaPago");
                cellPagoForma.DataBindings.Add("Text", null, "FormaDePagoString");
                cellPagoMoneda.DataBindings.Add("Text", null, "MonedaP");
                cellPagoMonto.DataBindings.Add("Text", null, "MontoString");
                cellPagoNumOperacion.DataBindings.Add("Text", null, "NumOperacion");
                cellPagoTipoCambio.DataBindings.Add("Text", null, "TipoCambioP");

                // The extra payment-data band starts hidden. It is shown once any payment has a
                // payment-form code in the second group of cases below, or declares a payment
                // chain type.
                DetailPagosDatosExtra.Visible = false;
                var fl_pagoExtra = false;
                foreach (var itemPago in pagos)
                {
                    // Codes in the first case group leave the flag unchanged, as do codes not
                    // listed at all. For example, a payment with `Item01` followed by one with
                    // `Item03` still sets the flag, because one match is enough.
                    switch (itemPago.FormaDePagoP)
                    {
                        case c_FormaPago.Item01:
                        case c_FormaPago.Item08:
                        case c_FormaPago.Item12:
                        case c_FormaPago.Item13:
                        case c_FormaPago.Item14:
                        case c_FormaPago.Item15:
                        case c_FormaPago.Item17:
                        case c_FormaPago.Item23:
                        case c_FormaPago.Item24:
                        case c_FormaPago.Item25:
                        case c_FormaPago.Item26:
                        case c_FormaPago.Item27:
                            break;

                        case c_FormaPago.Item02:
                        case c_FormaPago.Item03:
                        case c_FormaPago.Item04:
                        case c_FormaPago.Item05:
                        case c_FormaPago.Item06:
                        case c_FormaPago.Item28:
                        case c_FormaPago.Item29:
                        case c_FormaPago.Item99:
                            fl_pagoExtra = true;
                            break;
                        default: break;
                    }

                    // A specified payment-chain type forces the extra band on, whatever the
                    // payment-form code.
                    if (itemPago.TipoCadPagoSpecified)
                    {
                        fl_pagoExtra = true;
                    }
                }

                // The bindings are added only when the band will show. They then apply to every
                // payment row, including rows whose own code did not trigger the band.
                if(fl_pagoExtra)
                {
                    DetailPagosDatosExtra.Visible = true;
                    cellPagoRFCOrdenante.DataBindings.Add("Text", null, "RfcEmisorCtaOrd");
                    cellPagoNombreBanco.DataBindings.Add("Text", null, "NomBancoOrdExt");
                    cellPagoCuentaOrdenante.DataBindings.Add("Text", null, "CtaOrdenante");
                    cellPagoRfcBeneficiario.DataBindings.Add("Text", null, "RfcEmisorCtaBen");
                    cellPagoCuentaBeneficiario.DataBindings.Add("Text", null, "CtaBeneficiario");
                    cellPagoTipoCadena.DataBindings.Add("Text", null, "TipoCadPagoString");
                    cellPagoCertificado.DataBindings.Add("Text", null, "");
                    cellPagoCadena.DataBindings.Add("Text", null, "");
                }
                

                // `DataMember` makes this nested band iterate the `DoctoRelacionado` collection of
                // the current payment row, so each payment lists its own related documents.
                DetailPagosDoctos.DataMember = "DoctoRelacionado";
                cellDoctoFolio.DataBindings.Add("Text", null, "Folio");
                cellDoctoImporte.DataBindings.Add("Text", null, "ImpPagadoString");
                cellDoctoInsoluto.DataBindings.Add("Text", null, "ImpSaldoInsolutoString");
                cellDoctoParcialidad.DataBindings.Add("Text", null, "NumParcialidad");
                cellDoctoSaldoAnterior.DataBindings.Add("Text", null, "ImpSaldoAntString");
                cellDoctoSerie.DataBindings.Add("Text", null, "Serie");
                cellDoctoUuid.DataBindings.Add("Text", null, "IdDocumento");
            }
            else
            {
                DetailPagos.Visible = false;
            }

            // obtener el tipo de comprobante
            var tipoComprobante = "";
            // A type outside these five cases leaves the text empty, so the type cell is blank and
            // the legend below reads "de tipo .".
            switch (_CFDIProcess.ComprobanteV33.TipoDeComprobante)
            {
                case c_TipoDeComprobante.E:
                    tipoComprobante = "Egreso";
                    break;
                case c_TipoDeComprobante.I:
                    tipoComprobante = "Ingreso";
                    break;
                case c_TipoDeComprobante.N:
                    tipoComprobante = "Nómina";
                    break;
                case c_TipoDeComprobante.P:
                    tipoComprobante = "Pago";
                    break;
                case c_TipoDeComprobante.T:
                    tipoComprobante = "Traslado";
                    break;
            }
            xrTableCellTipoComprobante.Text = tipoComprobante.ToUpper();
            // The two legend variants differ only in the trailing certification-provider RFC,
            // which comes from the stamp and so is only available when the stamp is present.
            if(_CFDIProcess.TimbreFiscalV11 != null)
            {
                lbTextoCompV.Text = ("Este es un Comprobante Fiscal Digital Version 3.3 de tipo " + tipoComprobante + ". " +
                "El Emisor utilizo el Certificado No. " + (string.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.NoCertificado) ? "" : _CFDIProcess.ComprobanteV33.NoCertificado) + " y fue timbrado el dia " + _CFDIProcess.FechaTimbrado + " usando el certificado del SAT No. " + _CFDIProcess.NoCertificadoSat + ". " +
                "RFC del proveedor de certificación " + _CFDIProcess.TimbreFiscalV11.RfcProvCertif).ToUpper();
            }
            else
            {
                lbTextoCompV.Text = ("Este es un Comprobante Fiscal Digital Version 3.3 de tipo " + tipoComprobante + ". " +
                "El Emisor utilizo el Certificado No. " + (string.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.NoCertificado) ? "" : _CFDIProcess.ComprobanteV33.NoCertificado) + " y fue timbrado el dia " + _CFDIProcess.FechaTimbrado + " usando el certificado del SAT No. " + _CFDIProcess.NoCertificadoSat).ToUpper();
            }

            if(_CFDIProcess.TimbreFiscalV11 != null)
            {
                // Stamp chain format: ||Version|UUID|FechaTimbrado|RfcProvCertif|[Leyenda|]SelloCFD|NoCertificadoSAT||,
                // FechaTimbrado as yyyy-MM-ddTHH:mm:ss; only Version and UUID are trimmed. Without a
                // stamp the cell keeps its designer text.
                cellCadenaOriginal.Text = ("||" + _CFDIProcess.TimbreFiscalV11.Version.Trim() + "|" + _CFDIProcess.TimbreFiscalV11.UUID.Trim() + "|" + _CFDIProcess.TimbreFiscalV11.FechaTimbrado.ToString("yyyy-MM-ddTHH:mm:ss") + "|" + _CFDIProcess.TimbreFiscalV11.RfcProvCertif + "|" + (string.IsNullOrEmpty(_CFDIProcess.TimbreFiscalV11.Leyenda) ? "" : _CFDIProcess.TimbreFiscalV11.Leyenda + "|") + _CFDIProcess.TimbreFiscalV11.SelloCFD + "|" + _CFDIProcess.TimbreFiscalV11.NoCertificadoSAT + "||");
            }
            // Converts the total to words. The mask "00/100 M.N." and separator "pesos" set here
            // are what put the words "PESOS" and "M.N." into the text that the currency
            // replacement below looks for.
            var numalet = new Numalet();
            numalet.MascaraSalidaDecimal = "00/100 M.N.";
            numalet.SeparadorDecimalSalida = "pesos";
            numalet.ApocoparUnoParteEntera = true;
            decimal importe = 0;
            // `Total` is turned into a string and parsed back. If parsing fails, `importe` stays
            // 0, and a total of zero or less is written as zero in words.
            decimal.TryParse(_CFDIProcess.Total + "", out importe);
            var totalLetra = _CFDIProcess.Total > 0 ? numalet.ToCustomCardinal(importe).ToUpper() : numalet.ToCustomCardinal(0).ToUpper();

            if (!string.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.Moneda))
            {
                // The comparison is case-sensitive and exact. Only "USD" swaps the peso wording
                // for "DÓLARES" and "USD"; every other currency keeps the peso text.
                if (_CFDIProcess.ComprobanteV33.Moneda.Equals("USD"))
                {
                    totalLetra = totalLetra.Replace("PESOS", "DÓLARES");
                    totalLetra = totalLetra.Replace("M.N.", "USD");
                }
            }

            cellTotalPagarLetra.Text = totalLetra;

            // A logo given as bytes takes precedence over a logo URL. With neither, the picture
            // box keeps its designer image.
            if (_Logo != null)
            {
                xrpbLogo.Image = ByteArrayToImage(_Logo);
            }
            else if (!string.IsNullOrEmpty(_UrlLogo))
            {
                xrpbLogo.ImageUrl = _UrlLogo;
            }

            // Payroll documents title the issuer block "EMISOR"; all others title it "DOMICILIO
            // FISCAL".
            if (_CFDIProcess.Nomina12 != null)
            {
                cellTituloEmpresa.Text = "EMISOR";
            }
            else
            {
                cellTituloEmpresa.Text = "DOMICILIO FISCAL";
            }

            string reg_fiscal = "";
            // The issuer block is the name (when present), the RFC, the fiscal address and the
            // regime description, each on its own line. Only the regime part is uppercased.
            if (string.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.Emisor.Nombre))
            {
                reg_fiscal += _CFDIProcess.ComprobanteV33.Emisor.Rfc + "\n";
            }
            else
            {
                reg_fiscal += _CFDIProcess.ComprobanteV33.Emisor.Nombre + "\n" + _CFDIProcess.ComprobanteV33.Emisor.Rfc + "\n";
            }
            reg_fiscal += _DireccionFiscal + "\n";

            reg_fiscal += ("Regimen Fiscal \n" + EnumUtils<c_RegimenFiscal>.GetDescription(_CFDIProcess.ComprobanteV33.Emisor.RegimenFiscal)).ToUpper();
            cellDatosEmpresa.Text = reg_fiscal;

            // For payroll issued under an SNCF entity, the source of the resources is appended
            // after a blank line.
            if (_CFDIProcess.Nomina12 != null && _CFDIProcess.Nomina12.Emisor != null && _CFDIProcess.Nomina12.Emisor.EntidadSNCF != null)
            {
                cellDatosEmpresa.Text += "\n\nORIGEN DEL RECURSO\n" + _CFDIProcess.Nomina12.Emisor.EntidadSNCF.OrigenRecursoString;
            }

            // Each concept of the comprobante prints as one line item. The cells bind to display
            // properties of the concept objects.
            DetailArtSerV.DataSource = _CFDIProcess.ComprobanteV33.Conceptos.ToList();

            xrCellCodigo.DataBindings.Add("Text", null, "ClaveProdServ");
            xrCellCantidad.DataBindings.Add("Text", null, "Cantidad");
            xrCellDescripcion.DataBindings.Add("Text", null, "DescripcionGlobal");
            xrCellUDM.DataBindings.Add("Text", null, "UnidadString");
            xrCellClaveUnidad.DataBindings.Add("Text", null, "ClaveUnidad");
            xrCellPrecioUnitario.DataBindings.Add("Text", null, "ValorUnitarioString");
            xrCellDescuento.DataBindings.Add("Text", null, "DescuentoString");
            xrCellImporte.DataBindings.Add("Text", null, "ImporteString");

            // The taxes sub-report receives a one-element list holding the whole descriptor, so it
            // prints a single totals row for this document.
            List<CfdiDescriptor> reo = new List<CfdiDescriptor>();
            reo.Add(_CFDIProcess);

            //TOTALES DE IMPUESTOS E IMPORTE
            xrSubImpuestos subReport = new xrSubImpuestos(_CFDIProcess, _ColorFondoTitulo, _ColorLetraTitulo);
            subReport.DataSource = reo;
            xrSubreport1.ReportSource = subReport;

            bool fl_rep_ded = false;
            int tam_percepciones = 0;
            // Deductions count as present only when the payroll complement, its deductions node
            // and its deduction list all exist.
            if(_CFDIProcess != null && _CFDIProcess.Nomina12 != null && _CFDIProcess.Nomina12.Deducciones != null && _CFDIProcess.Nomina12.Deducciones.Deduccion != null)
            {
                fl_rep_ded = true;
            }
            else
            {
                // With no deductions, 787 is passed as the perceptions width and later applied as
                // the sub-report's size. With deductions the value stays 0.
                tam_percepciones = 787;
            }
            //DATOS FISCALES
            xrSubPercepciones subReportPercepcion = new xrSubPercepciones(_CFDIProcess, tam_percepciones, _NumDecimales, _ColorFondoTitulo, _ColorLetraTitulo);
            xrSubPercepcion.ReportSource = subReportPercepcion;

            if(!fl_rep_ded)
            {
                // Without deductions, the deduction sub-report is collapsed to zero size and
                // hidden, and perceptions take the width set above. With deductions, both
                // sub-reports keep their designer sizes.
                xrSubPercepcion.Size = new Size(tam_percepciones, 23);
                xrSubDeduccion.Size = new Size(0, 0);
                xrSubDeduccion.Visible = fl_rep_ded;
            }
            else
            {
                xrSubDeducciones subReportDeduccion = new xrSubDeducciones(_CFDIProcess, _ColorFondoTitulo, _ColorLetraTitulo, _NumDecimales);
                xrSubDeduccion.ReportSource = subReportDeduccion;
            }

            // Test prints get preliminary watermarks, an empty legend and no QR content. Real
            // prints get the verification QR and the printed-representation legend.
            if (_IsTest)
            {
                this.SetTextWatermark("VERSIÓN PRELIMINAR", 70);
                lbTextoV.Text = "";
                this.SetTextWatermark("Esta es solo una versión de prueba. \n No tiene validez fiscal.", 40);

            }
            else
            {
                // The QR query string carries the UUID, the issuer and receiver RFCs, the total in
                // its default string form, and the last eight characters of the seal. The seal
                // must therefore be at least eight characters long, or `Substring` throws.
                brQr.Text = string.Format("https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?id={0}&re={1}&rr={2}&tt={3}&fe={4}",
                    _CFDIProcess.UUID, _CFDIProcess.EmisorRfc, _CFDIProcess.ReceptorRfc, _CFDIProcess.Total,
                    _CFDIProcess.ComprobanteV33.Sello.Substring(_CFDIProcess.ComprobanteV33.Sello.Length - 8));
                lbTextoV.Text = "ESTE DOCUMENTO ES UNA REPRESENTACIÓN IMPRESA DE UN CFDI";

            }

            // Cancelled documents are watermarked from the cancellation acknowledgment when one is
            // supplied, or with a plain "CANCELADA" otherwise.
            if (_IsCancelada)
            {
                if (!string.IsNullOrEmpty(_AckCancelacion))
                {
                    // The acknowledgment is expected as Base64-encoded UTF-8 XML. Invalid Base64
                    // makes `FromBase64String` throw, and malformed XML makes `LoadXml` throw.
                    byte[] nuevoArchivo = Convert.FromBase64String(_AckCancelacion);
                    if (nuevoArchivo != null && nuevoArchivo.Length > 0)
                    {
                        var xmlText = Encoding.UTF8.GetString(nuevoArchivo);
                        var xmlDocAck = new XmlDocument();
                        // With no resolver, `LoadXml` does not fetch any external DTD or entity
                        // that the acknowledgment references.
                        xmlDocAck.XmlResolver = null;
                        xmlDocAck.LoadXml(xmlText);

                        // `//@Fecha` selects the first attribute named `Fecha` anywhere in the
                        // document. A missing or empty attribute adds no watermark.
                        var fecha = xmlDocAck.SelectSingleNode("//@Fecha");
                        if (fecha != null)
                        {
                            if (!string.IsNullOrEmpty(fecha.Value))
                            {
                                this.SetTextWatermark("FECHA DE CANCELACIÓN SAT: " + fecha.Value, 27);
                            }
                        }

                        // The same node variable is reused, here for the first attribute named
                        // `DigestValue`.
                        fecha = xmlDocAck.SelectSingleNode("//@DigestValue");
                        if (fecha != null)
                        {
                            if (!string.IsNullOrEmpty(fecha.Value))
                            {
                                this.SetTextWatermark("ACK: " + fecha.Value, 27);
                            }
                        }

                        // Only the first element whose tag name is exactly "SignatureValue" is
                        // used. Its text is written in a smaller watermark on a new line.
                        var xmlNodeSignatureVal = xmlDocAck.GetElementsByTagName("SignatureValue");
                        if (xmlNodeSignatureVal != null && xmlNodeSignatureVal.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(xmlNodeSignatureVal[0].InnerText))
                            {
                                this.SetTextWatermark("\nACK: " + xmlNodeSignatureVal[0].InnerText, 15);
                            }
                        }
                    }
                }
                else
                {
                    this.SetTextWatermark("CANCELADA", 80);
                }
            }
        }
    }
}
