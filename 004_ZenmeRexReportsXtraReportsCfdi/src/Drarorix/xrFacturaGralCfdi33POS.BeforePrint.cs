/*
 * Prepares a CFDI 3.3 invoice report just before it prints, reading everything from the report's
 * fields, chiefly _CFDIProcess, plus options such as _NumDecimales, _VersionCortaNomina, _IsTest
 * and _IsCancelada. The BeforePrint handler works top to bottom: it shows or hides bands by which
 * complements and addenda are present, then gives detail bands their data sources and binds cells
 * to property names of those rows. It then builds legends, the stamp's original string and the
 * amount in words, and attaches the percepciones and deducciones subreports. Next it sets the QR
 * text or test watermarks and any cancellation watermark. Last, it sums the concepts for the
 * footer totals.
 */
#region Using directives

using LandaNia.Cfdi.v33;

using LandaNia.Complementos.Nomina.v12;

using LandaNia.Complementos.Pagos.v10;
using c_FormaPago = LandaNia.Complementos.Pagos.v10.c_FormaPago;

using ZenmeRex.Utilerias;

using DevExpress.XtraPrinting;

using DevExpress.XtraReports.UI;
using pymeClient.utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

#endregion

namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix
{
    public partial class xrFacturaGralCfdi33POS : DevExpress.XtraReports.UI.XtraReport   
    {
        /// <summary>
        /// Runs once per print pass. Most bands are only ever hidden here, never shown, so any band
        /// not switched off keeps the visibility it already had. _CFDIProcess.ComprobanteV33 is
        /// read without a null check from the first group on, so it must be set before printing.
        /// </summary>
        private void XrFacturaGralCfdi_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrPictureBoxZallalin.Image = ResourceImg.sofi;

            // When no report name was given, it defaults to the issuer RFC and UUID joined by an
            // underscore, for example "AAA010101AAA_" followed by the UUID.
            if (String.IsNullOrEmpty(_NombreReporte))
            {
                _NombreReporte += _CFDIProcess.EmisorRfc + "_" + _CFDIProcess.UUID;
            }

            // Both colours are HTML colour texts, such as a "#RRGGBB" value, turned into a Color
            // by ColorTranslator.FromHtml. An empty value keeps the style's own colour.
            if (!String.IsNullOrEmpty(_ColorFondoTitulo))
                xrControlStyleTitulos.BackColor = ColorTranslator.FromHtml(_ColorFondoTitulo);

            if (!String.IsNullOrEmpty(_ColorLetraTitulo))
                xrControlStyleTitulos.ForeColor = ColorTranslator.FromHtml(_ColorLetraTitulo);

            if (_CFDIProcess.ComplementoDonataria == null)
                DetailDonatariaV.Visible = false;

            #region GrupoCondicionesPago

            // The payment-conditions group is shown only when the text is non-empty, and its cell
            // then carries that text.
            if (!String.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.CondicionesDePago))
            {
                GFCondicionesPago.Visible = true;
                xrTableCellCondicionesPago.Text = _CFDIProcess.ComprobanteV33.CondicionesDePago;
            }
            else
            {
                GFCondicionesPago.Visible = false;
            }

            #endregion

            #region GrupoCFDIRelacionados

            // Each related CFDI becomes one row of the detail band, and the UUID cell is bound by
            // property name to that row's UUID. The relation type is a single text for the whole
            // group.
            if (_CFDIProcess.ComprobanteV33.CfdiRelacionados != null)
            {
                DetailCFDIRelacionados.Visible = true;
                xrTableCellTipoRelacion.Text = _CFDIProcess.ComprobanteV33.CfdiRelacionados.TipoRelacion;
                List<ComprobanteCfdiRelacionadosCfdiRelacionado> ListCFDIRelacionados = _CFDIProcess.ComprobanteV33.CfdiRelacionados.CfdiRelacionado.ToList();
                DetailCFDIRelacionados.DataSource = ListCFDIRelacionados;
                cellUUIDCfdiRelacionado.DataBindings.Add("Text", null, "UUID");
            }
            else
            {
                DetailCFDIRelacionados.Visible = false;
            }

            #endregion

            #region GruposNomina

            // Without a payroll complement, every payroll band is hidden and the client band is
            // switched on. With one, the client band is hidden and exactly one of the long or
            // short employee bands is shown, chosen by _VersionCortaNomina.
            if (_CFDIProcess.Nomina12 == null)
            {
                DetailEmpleado.Visible = false;
                DetailNomina.Visible = false;
                DetailHorasExtra.Visible = false;
                DetailIncapacidades.Visible = false;
                DetailSubcontratacion.Visible = false;
                DetailCliente.Visible = true;

            }
            else
            {
                DetailCliente.Visible = false;//No en todos los informes tiene sentido esta parte se usa en nomina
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

                //IncapacidadNomina
                if (_CFDIProcess.Nomina12.Incapacidades != null)
                {
                    DetailIncapacidades.Visible = true;
                }
                else
                {
                    DetailIncapacidades.Visible = false;
                }

                // Severance and retirement data are single objects, so each is wrapped in a
                // one-item list before it is given to its band. Detail bands need an enumerable
                // source, and the cells then bind to that object's properties.
                if (_CFDIProcess.Nomina12.Percepciones != null)
                {
                    #region IndemnizacionNomina

                    if (_CFDIProcess.Nomina12.Percepciones.SeparacionIndemnizacion != null)
                    {
                        DetailSeparacionIndemnizacion.Visible = true;
                        List<NominaPercepcionesSeparacionIndemnizacion> ListSeparacionIndemnizacion = new List<NominaPercepcionesSeparacionIndemnizacion>();
                        ListSeparacionIndemnizacion.Add(_CFDIProcess.Nomina12.Percepciones.SeparacionIndemnizacion);

                        DetailSeparacionIndemnizacion.DataSource = ListSeparacionIndemnizacion;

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

                    #endregion

                    #region JubilacionNomina

                    if (_CFDIProcess.Nomina12.Percepciones.JubilacionPensionRetiro != null)
                    {
                        DetailJubilaciones.Visible = true;
                        List<NominaPercepcionesJubilacionPensionRetiro> ListJubilaciones = new List<NominaPercepcionesJubilacionPensionRetiro>();
                        ListJubilaciones.Add(_CFDIProcess.Nomina12.Percepciones.JubilacionPensionRetiro);

                        DetailJubilaciones.DataSource = ListJubilaciones;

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

                    #endregion

                    #region BusquedaPercepciones

                    // The two flags start false and are set only when a matching percepcion is
                    // found. After the loop they decide the visibility of the overtime and shares
                    // bands. If several percepciones match, each one replaces the band's data
                    // source, so the last match is the one shown.
                    bool tmpHorasExtra = false,
                        tmpAccionesoTitulos = false;

                    foreach (NominaPercepcionesPercepcion o in _CFDIProcess.Nomina12.Percepciones.Percepcion)
                    {
                        //Horas Extra
                        if (o.TipoPercepcion == c_TipoPercepcion.Item019 && o.HorasExtra != null &&
                            o.HorasExtra.Count() > 0)
                        {
                            tmpHorasExtra = true;
                            DetailHorasExtra.DataSource = o.HorasExtra;
                            xrCellHrExtraTipo.DataBindings.Add("Text", null, "TipoHorasString");
                            // The currency format takes its decimals from _NumDecimales; with 2
                            // the format string becomes "{0:c2}".
                            xrCellHrExtraImporte.DataBindings.Add("Text", null,
                                                                  "ImportePagado", "{0:c" + _NumDecimales + "}");
                            xrCellHrExtraHoras.DataBindings.Add("Text", null, "HorasExtra");
                            xrCellHrExtraDias.DataBindings.Add("Text", null, "Dias");
                        }

                        //Acciones o Titulos
                        if (o.TipoPercepcion == c_TipoPercepcion.Item045 && o.AccionesOTitulos != null)
                        {
                            tmpAccionesoTitulos = true;
                            List<NominaPercepcionesPercepcionAccionesOTitulos> ListAccionesOTitulos = new List<NominaPercepcionesPercepcionAccionesOTitulos>();
                            ListAccionesOTitulos.Add(o.AccionesOTitulos);
                            DetailAccionesoTitulos.DataSource = ListAccionesOTitulos;

                            xrCellAccTitValor.DataBindings.Add("Text", null, "ValorMercado");
                            xrCellAccTitPrecio.DataBindings.Add("Text", null, "PrecioAlOtorgarse");
                        }
                    }

                    #endregion

                    DetailHorasExtra.Visible = tmpHorasExtra;
                    DetailAccionesoTitulos.Visible = tmpAccionesoTitulos;
                }
                else
                {
                    DetailSeparacionIndemnizacion.Visible = false;
                    DetailJubilaciones.Visible = false;

                    DetailHorasExtra.Visible = false;
                    DetailAccionesoTitulos.Visible = false;
                }



                #region SubcontratacionNomina

                // Subcontracting is bound straight to the receptor's SubContratacion collection,
                // one row per entry. The receptor itself is read without a null check whenever
                // Nomina12 exists.
                if (_CFDIProcess.Nomina12.Receptor.SubContratacion != null)
                {
                    DetailSubcontratacion.Visible = true;
                    DetailSubcontratacion.DataSource = _CFDIProcess.Nomina12.Receptor.SubContratacion;
                    cellSubcontratacionRfc.DataBindings.Add("Text", null, "RfcLabora");
                    cellSubcontratacionPorcentaje.DataBindings.Add("Text", null, "PorcentajeTiempo");
                }
                else
                {
                    DetailSubcontratacion.Visible = false;
                }

                #endregion

            }

            #endregion

            #region GrupoReceptor

            DetailCliente.Visible = false;

            #endregion
            #region Complementos

            // The complement bands are hidden when their complement is absent. Only the
            // construction partials and the tax legends are also set visible when present.
            if (_CFDIProcess.Ine11 == null)
                DetailINE.Visible = false;

            if (_CFDIProcess.ParcialesConstruccion == null)
                DetailParcialConstruccion.Visible = false;
            else
                DetailParcialConstruccion.Visible = true;

            if (_CFDIProcess.EstadoDeCuentaCombustibleV11 == null)
                DetailECC.Visible = false;

            if (_CFDIProcess.Divisas == null)
                DetailDivisas.Visible = false; 

            if (_CFDIProcess.LeyendasFiscales == null)
            {
                DetailLeyendaFiscal.Visible = false;
            }
            else
            {
                DetailLeyendaFiscal.Visible = true;
            }

            if (_CFDIProcess.PFintegranteCoordinado == null)
                DetailPfic.Visible = false;

            if (_CFDIProcess.Aerolineas == null)
                DetailAerolinea.Visible = false;

            if (_CFDIProcess.Spei == null)
                DetailSpei.Visible = false;

            if (_CFDIProcess.ConsumoDeCombustibles == null)
                DetailConsumoCombustible.Visible = false;

            if (_CFDIProcess.NotariosPublicos == null)
                DetailNotarioPublico.Visible = false;

            #endregion
            #region Adendas

            if (_CFDIProcess.AddendaDrateLinReceptorDireccion != null)
                DetailReceptorDireccion.Visible = true;
            else
                DetailReceptorDireccion.Visible = false;

            // The ADO addenda fills two fixed cells from its addenda value and its provider's
            // addenda type instead of binding rows.
            if (_CFDIProcess.AddendaAdo != null)
            {
                DetailAdendaADO.Visible = true;
                this.xrTableCellValorADO.Text = _CFDIProcess.AddendaAdo.addenda.valor;
                this.xrTableCellTipoADO.Text = _CFDIProcess.AddendaAdo.proveedor.tipoAddenda;
            }
            else
                DetailAdendaADO.Visible = false;

            // Each payment is one row of DetailPagos, and the cells bind to the payment's
            // string-formatted properties such as FormaDePagoString and MontoString. The extra
            // bank-data band starts hidden and is turned on below.
            if (_CFDIProcess.ComplementoPagos != null)
            {
                DetailPagos.Visible = true;
                List<PagosPago> ListPagos = new List<PagosPago>();
                ListPagos = _CFDIProcess.ComplementoPagos.Pago.ToList();
                DetailPagos.DataSource = ListPagos;

                cellPagoFecha.DataBindings.Add("Text", null, "FechaPago");
                cellPagoForma.DataBindings.Add("Text", null, "FormaDePagoString");
                cellPagoMoneda.DataBindings.Add("Text", null, "MonedaP");
                cellPagoMonto.DataBindings.Add("Text", null, "MontoString");
                cellPagoNumOperacion.DataBindings.Add("Text", null, "NumOperacion");
                cellPagoTipoCambio.DataBindings.Add("Text", null, "TipoCambioP");

                DetailPagosDatosExtra.Visible = false;
                bool DetallePagosExtra = false;
                // One payment is enough to show the extra band: either its payment form is in the
                // second case group, or its TipoCadPago is specified. Forms in the first group
                // leave the flag unchanged, and so do forms not listed at all.
                foreach (var item in ListPagos)
                {
                    switch (item.FormaDePagoP)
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
                        case c_FormaPago.Item28:
                        case c_FormaPago.Item29:
                        case c_FormaPago.Item30:
                            DetallePagosExtra = true;
                            break;
                    }
                    if (item.TipoCadPagoSpecified)
                    {
                        DetallePagosExtra = true;
                    }
                }

                // The bank-data cells are bound only when the band will be shown. They read fields
                // of the same payment rows as DetailPagos.
                if (DetallePagosExtra)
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

                // The related-documents band gets no DataSource of its own. It reads the
                // DoctoRelacionado member, so its rows come from the payment data by member name.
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

            #endregion
                      

            #region TextosLeyendas

            string strComprobante = "";

            // Maps the voucher type to a Spanish word. A value not listed leaves strComprobante
            // empty, so the type cell and the legend show no type.
            switch (_CFDIProcess.ComprobanteV33.TipoDeComprobante)
            {
                case c_TipoDeComprobante.E:
                    strComprobante = "Egreso";
                    break;
                case c_TipoDeComprobante.I:
                    strComprobante = "Ingreso";
                    break;
                case c_TipoDeComprobante.N:
                    strComprobante = "Nómina";
                    break;
                case c_TipoDeComprobante.P:
                    strComprobante = "Pago";
                    break;
                case c_TipoDeComprobante.T:
                    strComprobante = "Traslado";
                    break;
            }

            xrTableCellTipoComprobante.Text = strComprobante.ToUpper();

            // Both legends carry the issuer certificate, stamp date and SAT certificate number,
            // and the whole text is upper-cased. The provider RFC is added only when a stamp
            // object exists, since it is read from that object.
            if (_CFDIProcess.TimbreFiscalV11 != null)
            {
                lbTextoCompV.Text = ("Este es un Comprobante Fiscal Digital Version 3.3 de tipo " + strComprobante + ". El Emisor utilizo el Certificado No. " + (String.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.NoCertificado) ? "" : _CFDIProcess.ComprobanteV33.NoCertificado) + " y fue timbrado el dia " + _CFDIProcess.FechaTimbrado + " usando el certificado del SAT No. " + _CFDIProcess.NoCertificadoSat + ". RFC del proveedor de certificación " + _CFDIProcess.TimbreFiscalV11.RfcProvCertif).ToUpper();
            }
            else
            {
                lbTextoCompV.Text = ("Este es un Comprobante Fiscal Digital Version 3.3 de tipo " + strComprobante + ". El Emisor utilizo el Certificado No. " + (String.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.NoCertificado) ? "" : _CFDIProcess.ComprobanteV33.NoCertificado) + " y fue timbrado el dia " + _CFDIProcess.FechaTimbrado + " usando el certificado del SAT No. " + _CFDIProcess.NoCertificadoSat).ToUpper();
            }            

            // The stamp's original string has the shape
            // "||Version|UUID|FechaTimbrado|RfcProvCertif|[Leyenda|]SelloCFD|NoCertificadoSAT||",
            // FechaTimbrado as yyyy-MM-ddTHH:mm:ss. Version and UUID are trimmed, so they must be
            // non-null.
            if (_CFDIProcess.TimbreFiscalV11 != null)
            {
                //Cadena original del SAT
                cellCadenaOriginal.Text = "||" + _CFDIProcess.TimbreFiscalV11.Version.Trim() + "|" + _CFDIProcess.TimbreFiscalV11.UUID.Trim() + "|" + _CFDIProcess.TimbreFiscalV11.FechaTimbrado.ToString("yyyy-MM-ddTHH:mm:ss") + "|" + _CFDIProcess.TimbreFiscalV11.RfcProvCertif + "|" + (String.IsNullOrEmpty(_CFDIProcess.TimbreFiscalV11.Leyenda) ? "" : _CFDIProcess.TimbreFiscalV11.Leyenda + "|") + _CFDIProcess.TimbreFiscalV11.SelloCFD + "|" + _CFDIProcess.TimbreFiscalV11.NoCertificadoSAT + "||";
            }

            
            // Numalet is set so that the decimal part uses the "00/100 M.N." mask, "pesos"
            // separates whole and decimal parts, and a trailing one in the whole part is
            // shortened.
            ZenmeRex.Utilerias.Numalet NumALetras = new ZenmeRex.Utilerias.Numalet();
            NumALetras.MascaraSalidaDecimal = "00/100 M.N.";
            NumALetras.SeparadorDecimalSalida = "pesos";
            NumALetras.ApocoparUnoParteEntera = true;
            decimal importe = 0;
            // Total is turned into text and parsed back. If parsing fails, importe stays 0 and the
            // amount in words reads zero.
            decimal.TryParse(_CFDIProcess.Total + "", out importe);
            string total16Letras = "";
            // Totals that are zero or negative are spelled as zero. For USD the upper-cased text
            // has "PESOS" replaced by "DÓLARES" and "M.N." by "USD". The Replace calls are
            // case-sensitive, which is why they run after ToUpper.
            total16Letras = _CFDIProcess.Total > 0 ? NumALetras.ToCustomCardinal(importe).ToUpper() : NumALetras.ToCustomCardinal(0).ToUpper();
            if (!String.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.Moneda))
            {
                if (_CFDIProcess.ComprobanteV33.Moneda.Equals("USD"))
                {
                    total16Letras = total16Letras.Replace("PESOS", "DÓLARES");
                    total16Letras = total16Letras.Replace("M.N.", "USD");
                }
            }

            cellTotalPagarLetra.Text = "(" + total16Letras + ")";

            #endregion

            // Logo bytes take precedence over the logo URL. When neither is set, the picture box
            // keeps its current image.
            if (_Logo != null)
            {
                xrpbLogo.Image = ByteArrayToImage(_Logo);
            }
            else if (!String.IsNullOrEmpty(_UrlLogo))
            {
                xrpbLogo.ImageUrl = _UrlLogo;
            }

            #region  Datos del Emisor DEL CFDI

            string regFiscal = "";

            // The issuer's tax regime enum is shown through its description text, upper-cased, in
            // the header cell.
            regFiscal = EnumUtils<c_RegimenFiscal>.GetDescription(_CFDIProcess.ComprobanteV33.Emisor.RegimenFiscal).ToUpper();

            this.xrCellRegimenFiscalCabecera.Text = regFiscal;

            #endregion

            // Each concept becomes one row of the products band. The cells bind to concept
            // properties, mostly pre-formatted "String" ones, so no format strings are needed
            // here.
            DetailArtSerV.DataSource = _CFDIProcess.ComprobanteV33.Conceptos.ToList();
            xrCellProdClave.DataBindings.Add("Text", null, "ClaveProdServ");
            xrCellProdCantidad.DataBindings.Add("Text", null, "Cantidad");

            xrCellProdDescripcion.DataBindings.Add("Text", null, "DescripcionGlobal");

            xrCellProdUnidadMedida.DataBindings.Add("Text", null, "UnidadString");
            xrCellProdPrecioUnitario.DataBindings.Add("Text", null, "ValorUnitarioString");
            xrCellProdImporte.DataBindings.Add("Text", null, "ImporteString");
            xrCellProdPorcentajeIEPS.DataBindings.Add("Text", null, "PorcentajeIEPS");
            xrCellProdPorcentajeIVA.DataBindings.Add("Text", null, "PorcentajeIVA");

            xrCellProdCantidadIEPS.DataBindings.Add("Text", null, "ImporteIEPSString");
            xrCellProdCantidadIVA.DataBindings.Add("Text", null, "ImporteIVAString");

            xrCellNoIdent.DataBindings.Add("Text", null, "NoIdentificacion");
            xrCellCun.DataBindings.Add("Text", null, "ClaveUnidad");

            bool hayDeducciones = false;
            int strHeight = 0;

            #region Deducciones

            // Deductions count as present only when the whole chain down to the Deduccion
            // collection is non-null. Otherwise strHeight becomes 787; while deductions exist it
            // stays 0.
            if (_CFDIProcess != null && _CFDIProcess.Nomina12 != null && _CFDIProcess.Nomina12.Deducciones != null && _CFDIProcess.Nomina12.Deducciones.Deduccion != null)
            {
                hayDeducciones = true;
            }
            else
            {
                strHeight = 787;
            }

            
            //xrSubPercepcion
            xrSubPercepciones subReportPercepciones = new xrSubPercepciones(_CFDIProcess, strHeight, _NumDecimales, this._ColorFondoTitulo, this._ColorLetraTitulo);
            xrSubPercepcion.ReportSource = subReportPercepciones;

            if (!hayDeducciones)
            {
                xrSubPercepcion.Size = new System.Drawing.Size(strHeight, 23);
                xrSubDeduccion.Size = new System.Drawing.Size(0, 0);
                xrSubDeduccion.Visible = hayDeducciones;
            }
            else
            {
                xrSubDeducciones subReportDeducciones = new xrSubDeducciones(_CFDIProcess, this._ColorFondoTitulo, this._ColorLetraTitulo, _NumDecimales);
                xrSubDeduccion.ReportSource = subReportDeducciones;
            }

            #endregion

            #region No Usados

            // Both address cells are cleared first, because every part below is appended with +=.
            // A null Calle appends nothing.
            xrCellDomicilioFiscalEmisor.Text = string.Empty;
            xrCellCalleReceptor.Text = string.Empty;

            if (_CFDIProcess.AddendaDrateLinDireccionDetallada != null)
            {
                if (_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor != null)
                {
                    // Each non-empty part is appended with its own prefix, and the emisor line is
                    // then upper-cased. For example, Calle "Calle 5", NoExterior "12" and
                    // CodigoPostal "12345" give "CALLE 5 NÚM. EXT. 12 C.P. 12345". The receptor
                    // line takes only street, interior and exterior numbers and keeps its case.
                    xrCellDomicilioFiscalEmisor.Text += _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Calle;

                    if (!String.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.NoInterior))
                        xrCellDomicilioFiscalEmisor.Text += " Núm. Int. " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.NoInterior;

                    if (!String.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.NoExterior))
                        xrCellDomicilioFiscalEmisor.Text += " Núm. Ext. " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.NoExterior;

                    if (!String.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Colonia))
                        xrCellDomicilioFiscalEmisor.Text += " Col. " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Colonia;

                    if (!String.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Localidad))
                        xrCellDomicilioFiscalEmisor.Text += " " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Localidad;

                    if (!String.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Municipio))
                        xrCellDomicilioFiscalEmisor.Text += " " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Municipio;

                    if (!String.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Estado))
                        xrCellDomicilioFiscalEmisor.Text += " " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Estado;

                    if (!String.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Pais))
                        xrCellDomicilioFiscalEmisor.Text += " " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Pais;

                    if (!String.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.CodigoPostal))
                        xrCellDomicilioFiscalEmisor.Text += " C.P. " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.CodigoPostal;

                    xrCellDomicilioFiscalEmisor.Text = xrCellDomicilioFiscalEmisor.Text.ToUpper();
                }
                if (_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor != null)
                {
                    xrCellCalleReceptor.Text += _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.Calle;

                    if (!String.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.NoInterior))
                        xrCellCalleReceptor.Text += " Núm. Int. " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.NoInterior;

                    if (!String.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.NoExterior))
                        xrCellCalleReceptor.Text += " Núm. Ext. " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.NoExterior;
                }
            }
            #endregion

            // Test output gets watermarks and no printed-CFDI legend. Real output gets the QR and
            // that legend instead.
            if (_IsTest)
            {
                SetTextWatermark("VERSIÓN PRELIMINAR", 70F);

                lbTextoV.Text = "";

                SetTextWatermark("Esta es solo una versión de prueba. \n No tiene validez fiscal.", 40F);
            }
            else
            {
                //Generamos el Quick Response con la info.

                this.brQr.Text = string.Format("https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?id={0}&re={1}&rr={2}&tt={3}&fe={4}",
                    _CFDIProcess.UUID,
                    _CFDIProcess.EmisorRfc,
                    _CFDIProcess.ReceptorRfc,
                    _CFDIProcess.Total,
                    _CFDIProcess.ComprobanteV33.Sello.Substring(_CFDIProcess.ComprobanteV33.Sello.Length - 8));

                this.lbTextoV.Text = "ESTE DOCUMENTO ES UNA REPRESENTACIÓN IMPRESA DE UN CFDI";
            }

            #region acuse cancelacion
            // A cancelled CFDI with an acknowledgement has its Base64 text decoded as UTF-8 XML.
            // The first Fecha attribute, the first DigestValue attribute and the first
            // SignatureValue element, when non-empty, each go to SetTextWatermark with a small
            // font size. Invalid Base64 makes FromBase64String throw. Without an acknowledgement,
            // a large "CANCELADA" watermark is set.
            if (_IsCancelada)
            {
                if (!string.IsNullOrEmpty(_AckCancelacion))
                {

                    byte[] recoveredBytes = System.Convert.FromBase64String(_AckCancelacion);
                    if (recoveredBytes != null && recoveredBytes.Length > 0)
                    {

                        string xmlAcuse = System.Text.UTF8Encoding.UTF8.GetString(recoveredBytes);
                        System.Xml.XmlDocument xmlDocAcuse = new System.Xml.XmlDocument();
                        // With XmlResolver set to null, LoadXml does not fetch external resources
                        // the acknowledgement might reference.
                        xmlDocAcuse.XmlResolver = null;
                        xmlDocAcuse.LoadXml(xmlAcuse);

                        System.Xml.XmlNode atributo = xmlDocAcuse.SelectSingleNode("//@Fecha");

                        if (atributo != null)
                        {
                            if (!string.IsNullOrEmpty(atributo.Value))
                            {
                                this.SetTextWatermark("FECHA DE CANCELACIÓN SAT: " + atributo.Value, 27);
                            }
                        }

                        atributo = xmlDocAcuse.SelectSingleNode("//@DigestValue");

                        if (atributo != null)
                        {
                            if (!string.IsNullOrEmpty(atributo.Value))
                            {
                                this.SetTextWatermark("ACK: " + atributo.Value, 27);
                            }
                        }

                        System.Xml.XmlNodeList atributos = xmlDocAcuse.GetElementsByTagName("SignatureValue");
                        if (atributos != null)
                        {
                            if (atributos.Count > 0)
                            {
                                if (!string.IsNullOrEmpty(atributos[0].InnerText))
                                {
                                    this.SetTextWatermark("\nACK: " + atributos[0].InnerText, 15);
                                }
                            }
                        }
                    }
                }
                else
                {
                    SetTextWatermark("CANCELADA", 80F);
                }
            }
            #endregion

            #region cantidadProductosPDF Pie de pagina
            // Serie replaces the footer cell's text, while Folio is appended to it. With Serie "A"
            // and Folio "15" the cell reads "Serie: A Folio: 15".
            if (!String.IsNullOrEmpty(_CFDIProcess.Serie))
                xrCellPieSerieFolio.Text = "Serie: " + _CFDIProcess.Serie;

            if (!String.IsNullOrEmpty(_CFDIProcess.Folio))
                xrCellPieSerieFolio.Text += " Folio: " + _CFDIProcess.Folio;

            decimal xrTotalIVA = 0, xrTotalIVAImporte = 0, xrTotalCantidad = 0, xrTotalIva0 = 0, xrTotalIva16 = 0, xrProdCount = 0;
            if (_CFDIProcess.ComprobanteV33 != null && _CFDIProcess.ComprobanteV33.Conceptos != null)
            {
                xrProdCount = _CFDIProcess.ComprobanteV33.Conceptos.Count();
                // Sums quantities over all concepts and splits IVA transfers by rate. For example,
                // one concept with a 0% base of 100 and another with a 16% base of 200 and importe
                // 32 give xrTotalIva0 = 100, xrTotalIva16 = 200 and xrTotalIVAImporte = 32.
                // Transfers of other taxes or rates are skipped.
                foreach (var item in _CFDIProcess.ComprobanteV33.Conceptos)
                {
                    xrTotalCantidad += item.Cantidad;
                    if (item.Impuestos != null)
                    {
                        if (item.Impuestos.Traslados != null)
                        {
                            foreach (var itram in item.Impuestos.Traslados)
                            {
                                if (itram.Impuesto == c_Impuesto.Iva)//IVA
                                {
                                    if (itram.TasaOCuota == c_TasaOCuota.Item0000000)//0%
                                    {
                                        xrTotalIva0 += itram.Base;
                                        xrTotalIVA += itram.Importe;
                                    }
                                    else if (itram.TasaOCuota == c_TasaOCuota.Item0160000)//16%
                                    {
                                        xrTotalIva16 += itram.Base;
                                        xrTotalIVAImporte += itram.Importe;
                                    }
                                }
                            }
                        }
                    }
                }            
            }

            // These totals come from the document-level transfers. IVA (Iva) goes into
            // TotalTraslados. IEPS (Ieps) goes into TotalRetenidos, which is printed as the
            // IEPS total.
            decimal TotalTraslados = 0, TotalRetenidos = 0;
            if (_CFDIProcess.ComprobanteV33 != null && _CFDIProcess.ComprobanteV33.Impuestos != null && _CFDIProcess.ComprobanteV33.Impuestos.Traslados != null)
            {
                foreach (var itram in _CFDIProcess.ComprobanteV33.Impuestos.Traslados)
                {
                    if (itram.Impuesto == c_Impuesto.Iva)//IVA
                    {
                        TotalTraslados += itram.Importe;
                    }
                    else if (itram.Impuesto == c_Impuesto.Ieps)//IEPS
                    {
                        TotalRetenidos += itram.Importe;
                    }
                }
            }
            
            // Amounts use the current culture's currency format with two decimals. The unit and
            // article counts use the "n" number format, so a product count of 3 prints with
            // decimals, such as 3.00.
            xrCellTotalIva0.Text = xrTotalIva0.ToString("c2");
            xrCellTotalIva16.Text = xrTotalIva16.ToString("c2");
            xrCellTotalIva.Text = TotalTraslados.ToString("c2");
            xrCellTotalIeps.Text = TotalRetenidos.ToString("c2");
            xrCellProdTotalUnidades.Text = xrProdCount.ToString("n");
            xrCellProdTotalArticulos.Text = xrTotalCantidad.ToString("n");

            #endregion
        }
    }
}
