/*
 * Fills a DevExpress CFDI 3.3 invoice report just before it prints. It reads the parsed invoice in
 * _CFDIProcess and option fields such as title colors, logo, decimal count and the test and
 * cancelled flags. The BeforePrint handler walks the invoice section by section: each complement
 * or addenda decides whether its band is shown, and bands that list rows get a data source plus
 * field bindings. It then builds the fixed texts (comprobante type, stamp legend, original string,
 * amount in words, issuer block) and hands the descriptor to the taxes, percepciones and
 * deducciones subreports. Last, it sets the QR text or the watermarks. Everything reads
 * _CFDIProcess, so the descriptor and the option fields must be set before the report is printed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using LandaNia.Cfdi.v33;
using LandaNia.Utils;
using pymeClient.utils;
using LandaNia.Complementos.Pagos.v10;
using LandaNia.Complementos.Nomina.v12;
using System.Xml;
using ZenmeRex.Utilerias;

namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    public partial class xrFacturaGralCfdi33V2 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Handles the report's BeforePrint event. _CFDIProcess and its ComprobanteV33 must be
        /// non-null, because both are dereferenced with no check. Any band that a branch does not
        /// touch keeps the visibility the designer gave it.
        /// </summary>
        private void XrFacturaGralCfdi_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            #region clientes
            xrPictureBoxZallalin.Image = ResourceImg.zallalin;

            // A report name supplied by the caller is kept; only an empty or null one is replaced.
            // Appending to an empty or null string adds nothing, so the result is the issuer RFC,
            // an underscore and the UUID: RFC X and UUID Y give "X_Y".
            if (String.IsNullOrEmpty(_NombreReporte))
            {
                _NombreReporte = _NombreReporte + _CFDIProcess.EmisorRfc + "_" + _CFDIProcess.UUID;
            }

            // Title colors are parsed with ColorTranslator.FromHtml, so values such as "#1F4E79"
            // or a named color work. An empty setting keeps the style's designer colors. The same
            // two settings go to the subreports further down, so their titles match.
            if (!String.IsNullOrEmpty(_ColorFondoTitulo))
            {
                this.xrControlStyleTitulos.BackColor = ColorTranslator.FromHtml(_ColorFondoTitulo);
            }
            if (!String.IsNullOrEmpty(_ColorLetraTitulo))
            {
                this.xrControlStyleTitulos.ForeColor = ColorTranslator.FromHtml(_ColorLetraTitulo);
            }
            #endregion
            //XtraReport DonatariaV
            #region ComplementoDonatariaV
            if (_CFDIProcess.ComplementoDonataria == null)
            {
                // The band is hidden only when the complement is absent; when the complement is
                // present, the band keeps its designer visibility. The INE, ECC, Divisas, PFIC,
                // Aerolineas, SPEI, fuel consumption and notary bands below follow the same
                // one-sided rule.
                this.DetailDonatariaV.Visible = false;
            }
            #endregion

            #region Condiciones de Pago

            // The conditions footer group is shown only when CondicionesDePago is non-empty; both
            // null and "" hide it.
            if (!String.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.CondicionesDePago))
            {
                this.GFCondicionesPago.Visible = true;
                this.xrTableCellCondicionesPago.Text = _CFDIProcess.ComprobanteV33.CondicionesDePago;
            }
            else
            {
                this.GFCondicionesPago.Visible = false;
            }
            #endregion

            #region cfdis relacionados
            // The related-CFDI band prints one row per CfdiRelacionado item. ToList needs the
            // CfdiRelacionado array to be non-null whenever CfdiRelacionados is present.
            if (_CFDIProcess.ComprobanteV33.CfdiRelacionados != null)
            {
                DetailCFDIRelacionados.Visible = true;

                xrTableCellTipoRelacion.Text = _CFDIProcess.ComprobanteV33.CfdiRelacionados.TipoRelacion;
                var CfdiRelacionadosList = _CFDIProcess.ComprobanteV33.CfdiRelacionados.CfdiRelacionado.ToList();

                DetailCFDIRelacionados.DataSource = CfdiRelacionadosList;
                // With null as the data source, DevExpress resolves "UUID" against the band's own
                // DataSource, so each printed row shows the UUID of its current item. Every
                // binding in this handler uses the same pattern.
                cellUUIDCfdiRelacionado.DataBindings.Add("Text", null, "UUID");
            }
            else
            {
                DetailCFDIRelacionados.Visible = false;
            }
            #endregion
            #region Nomina
            // A payroll complement replaces the customer block with an employee block.
            // _VersionCortaNomina picks the short or the long employee layout, and exactly one of
            // the two is shown.
            if (_CFDIProcess.Nomina12 != null)
            {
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

                if (_CFDIProcess.Nomina12.Incapacidades != null)
                {
                    DetailIncapacidades.Visible = true;
                }
                else
                {
                    DetailIncapacidades.Visible = false;
                }

                if (_CFDIProcess.Nomina12.Percepciones != null)
                {
                    // SeparacionIndemnizacion is a single object, so it is wrapped in a one-item
                    // list. That gives the band a data source that prints exactly one row.
                    if (_CFDIProcess.Nomina12.Percepciones.SeparacionIndemnizacion != null)
                    {
                        DetailSeparacionIndemnizacion.Visible = true;
                        List<NominaPercepcionesSeparacionIndemnizacion> SepInd = new List<NominaPercepcionesSeparacionIndemnizacion>();
                        SepInd.Add(_CFDIProcess.Nomina12.Percepciones.SeparacionIndemnizacion);
                        DetailSeparacionIndemnizacion.DataSource = SepInd;
                        xrCellSepIndTotalPagado.DataBindings.Add("Text", null, "TotalPagado");
                        // Field names are matched to property names by string, including the ñ in
                        // NumAñosServicio. A renamed property is therefore not caught by the
                        // compiler.
                        xrCellSepIndNumAnioServicio.DataBindings.Add("Text", null, "NumAñosServicio");
                        xrCellSepIndUltimoSueldo.DataBindings.Add("Text", null, "UltimoSueldoMensOrd");
                        xrCellSepIndIngresoAcumulable.DataBindings.Add("Text", null, "IngresoAcumulable");
                        xrCellSepIndIngresoNoAcumulable.DataBindings.Add("Text", null, "IngresoNoAcumulable");
                    }
                    else
                    {
                        DetailSeparacionIndemnizacion.Visible = false;
                    }

                    // Uses the same one-row wrapping as the separation band, applied to the single
                    // JubilacionPensionRetiro object.
                    if (_CFDIProcess.Nomina12.Percepciones.JubilacionPensionRetiro != null)
                    {
                        DetailJubilaciones.Visible = true;
                        List<NominaPercepcionesJubilacionPensionRetiro> JubilPension = new List<NominaPercepcionesJubilacionPensionRetiro>();
                        JubilPension.Add(_CFDIProcess.Nomina12.Percepciones.JubilacionPensionRetiro);
                        DetailJubilaciones.DataSource = JubilPension;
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

                    // Both flags start false and are set only inside the loop, so each band stays
                    // hidden unless some percepción qualifies. Visibility is applied once, after
                    // the loop has seen every percepción.
                    bool muestraHrsExtra = false;
                    bool muestraAccionesTitulos = false;
                    foreach (var percepcion in _CFDIProcess.Nomina12.Percepciones.Percepcion)
                    {
                        // Overtime rows are shown only for percepción type Item019 with a
                        // non-empty HorasExtra array. When several percepciones qualify, each one
                        // reassigns DataSource, so the band lists the HorasExtra of the last one
                        // reached.
                        if (percepcion.TipoPercepcion == c_TipoPercepcion.Item019 && percepcion.HorasExtra != null && percepcion.HorasExtra.Count() > 0)
                        {
                            muestraHrsExtra = true;
                            DetailHorasExtra.DataSource = percepcion.HorasExtra;
                            xrCellHrExtraTipo.DataBindings.Add("Text", null, "TipoHorasString");
                            // The format string is built from _NumDecimales. With 2 it becomes
                            // "{0:c2}", a currency value with two decimals in the current culture.
                            xrCellHrExtraImporte.DataBindings.Add("Text", null, "ImportePagado", "{0:c" + _NumDecimales + "}");
                            xrCellHrExtraHoras.DataBindings.Add("Text", null, "HorasExtra");
                            xrCellHrExtraDias.DataBindings.Add("Text", null, "Dias");
                        }
                        // Shares and securities appear only for type Item045 with AccionesOTitulos
                        // set. The single object is wrapped in a one-item list, as the separation
                        // data is.
                        if (percepcion.TipoPercepcion == c_TipoPercepcion.Item045 && percepcion.AccionesOTitulos != null)
                        {
                            muestraAccionesTitulos = true;
                            List<NominaPercepcionesPercepcionAccionesOTitulos> AccionesOTitulos = new List<NominaPercepcionesPercepcionAccionesOTitulos>();
                            AccionesOTitulos.Add(percepcion.AccionesOTitulos);
                            DetailAccionesoTitulos.DataSource = AccionesOTitulos;
                            xrCellAccTitValor.DataBindings.Add("Text", null, "ValorMercado");
                            xrCellAccTitPrecio.DataBindings.Add("Text", null, "PrecioAlOtorgarse");
                        }
                    }

                    DetailHorasExtra.Visible = muestraHrsExtra;
                    DetailAccionesoTitulos.Visible = muestraAccionesTitulos;
                }
                else
                {
                    // Without Percepciones, all four bands that come from percepciones are hidden
                    // explicitly.
                    DetailSeparacionIndemnizacion.Visible = false;
                    DetailJubilaciones.Visible = false;
                    DetailHorasExtra.Visible = false;
                    DetailAccionesoTitulos.Visible = false;

                }
                // Receptor must be non-null here, because it is dereferenced without a check.
                // SubContratacion itself becomes the band's data source, so the band prints one
                // row per item.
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
            }
            else
            {
                // Invoices without payroll hide the payroll bands and show the customer block. The
                // separation, pension, shares and long and short employee bands are not touched in
                // this branch, so they keep their designer visibility.
                DetailEmpleado.Visible = false;
                DetailNomina.Visible = false;
                DetailHorasExtra.Visible = false;
                DetailIncapacidades.Visible = false;
                DetailSubcontratacion.Visible = false;
                DetailCliente.Visible = true;
            }
            #endregion

            #region INE
            if (_CFDIProcess.Ine11 == null)
            {
                DetailINE.Visible = false;
            }
            #endregion

            #region Parciales de Construccion
            // Unlike the one-sided checks, construction partials and fiscal legends set visibility
            // both ways, so a present complement forces its band on.
            if (_CFDIProcess.ParcialesConstruccion == null)
            {
                DetailParcialConstruccion.Visible = false;
            }
            else
            {
                DetailParcialConstruccion.Visible = true;
            }
            #endregion

            #region ECC
            if (_CFDIProcess.EstadoDeCuentaCombustibleV11 == null)
            {
                this.DetailECC.Visible = false;
            }
            #endregion

            #region Divisas
            if (_CFDIProcess.Divisas == null)
            {
                DetailDivisas.Visible = false;
            }
            #endregion

            #region Leyendas Fiscales
            if (_CFDIProcess.LeyendasFiscales == null)
            {
                DetailLeyendaFiscal.Visible = false;
            }
            else
            {
                DetailLeyendaFiscal.Visible = true;
            }
            #endregion

            #region PFIC
            if (_CFDIProcess.PFintegranteCoordinado == null)
            {
                DetailPfic.Visible = false;
            }
            #endregion

            #region Aerolieneas
            if (_CFDIProcess.Aerolineas == null)
            {
                DetailAerolinea.Visible = false;
            }
            #endregion

            #region Spei
            if (_CFDIProcess.Spei == null)
            {
                DetailSpei.Visible = false;
            }
            #endregion

            #region ConsumoCombustibles
            if (_CFDIProcess.ConsumoDeCombustibles == null)
            {
                DetailConsumoCombustible.Visible = false;
            }
            #endregion

            #region NotariosPublicos
            if (_CFDIProcess.NotariosPublicos == null)
            {
                DetailNotarioPublico.Visible = false;
            }
            #endregion

            #region Addendas
            // Two addendas can fill the receiver address cell. The plain address is used as given.
            // The detailed one, checked next, clears and rebuilds the cell when present, so it
            // wins when both exist.
            if (_CFDIProcess.AddendaDrateLinReceptorDireccion != null)
            {
                DetailReceptorDireccion.Visible = true;
                xrCellCalleReceptor.Text = string.Empty;
                xrCellCalleReceptor.Text = _CFDIProcess.AddendaDrateLinReceptorDireccion.Direccion;
            }
            else
            {
                DetailReceptorDireccion.Visible = false;
            }
            // Builds the detailed address in a fixed order. Each part is added with its label only
            // when non-empty, and the result is then upper-cased. For example, Calle "Calle 5",
            // NoExterior "10" and CodigoPostal "01000" give "CALLE 5 NÚM. EXT. 10 C.P. 01000".
            // Municipality, state and country are joined with " ,".
            if (_CFDIProcess.AddendaDrateLinDireccionDetallada != null && _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor != null)
            {
                DetailReceptorDireccion.Visible = true;
                xrCellCalleReceptor.Text = string.Empty;
                xrCellCalleReceptor.Text += _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.Calle;
                if (!string.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.NoInterior))
                {
                    xrCellCalleReceptor.Text += " Núm. Int. " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.NoInterior;
                }
                if (!string.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.NoExterior))
                {
                    xrCellCalleReceptor.Text += " Núm. Ext. " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.NoExterior;
                }
                if (!string.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.Colonia))
                {
                    xrCellCalleReceptor.Text += " Col. " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.Colonia;
                }
                if (!string.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.CodigoPostal))
                {
                    xrCellCalleReceptor.Text += " C.P. " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.CodigoPostal;
                }
                if (!string.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.Localidad))
                {
                    xrCellCalleReceptor.Text += " " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.Localidad;
                }
                if (!string.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.Municipio))
                {
                    xrCellCalleReceptor.Text += " ," + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.Municipio;
                }
                if (!string.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.Estado))
                {
                    xrCellCalleReceptor.Text += " ," + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.Estado;
                }
                if (!string.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.Pais))
                {
                    xrCellCalleReceptor.Text += " ," + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.Pais;
                }

                xrCellCalleReceptor.Text = xrCellCalleReceptor.Text.ToUpper();
            }
            
            // The ADO addenda shows its value and type. Both addenda and proveedor are
            // dereferenced whenever AddendaAdo is set.
            if (_CFDIProcess.AddendaAdo != null)
            {
                DetailAdendaADO.Visible = true;
                xrTableCellValorADO.Text = _CFDIProcess.AddendaAdo.addenda.valor;
                xrTableCellTipoADO.Text = _CFDIProcess.AddendaAdo.proveedor.tipoAddenda;
            }
            else
            {
                DetailAdendaADO.Visible = false;
            }
            #endregion

            #region Complemento Pagos
            // The payment complement prints one row per Pago. The extra-data band starts hidden
            // and is switched on only if some payment needs it.
            if (_CFDIProcess.ComplementoPagos != null)
            {
                this.DetailPagos.Visible = true;

                var CfdiRelacionadosList = new List<PagosPago>();
                CfdiRelacionadosList = _CFDIProcess.ComplementoPagos.Pago.ToList();
                DetailPagos.DataSource = CfdiRelacionadosList;
                cellPagoFecha.DataBindings.Add("Text", null, "FechaPago");
                cellPagoForma.DataBindings.Add("Text", null, "FormaDePagoString");
                cellPagoMoneda.DataBindings.Add("Text", null, "MonedaP");
                cellPagoMonto.DataBindings.Add("Text", null, "MontoString");
                cellPagoNumOperacion.DataBindings.Add("Text", null, "NumOperacion");
                cellPagoTipoCambio.DataBindings.Add("Text", null, "TipoCambioP");
                this.DetailPagosDatosExtra.Visible = false;

                bool pagoHasDatosExtra = false;
                // One qualifying payment is enough, because the flag is never reset. Any payment
                // with one of the listed payment forms, or with TipoCadPago specified, shows the
                // extra band and adds its bindings for all rows.
                foreach (var pago in CfdiRelacionadosList)
                {
                    switch (pago.FormaDePagoP)
                    {
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item02:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item03:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item04:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item05:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item06:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item28:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item29:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item99:
                            pagoHasDatosExtra = true;
                            break;
                        default:
                            break;
                    }
                    if (pago.TipoCadPagoSpecified) 
                    {
                        pagoHasDatosExtra = true;
                    }
                }
                if (pagoHasDatosExtra)
                {
                    this.DetailPagosDatosExtra.Visible = true;
                    cellPagoRFCOrdenante.DataBindings.Add("Text", null, "RfcEmisorCtaOrd");
                    cellPagoNombreBanco.DataBindings.Add("Text", null, "NomBancoOrdExt");
                    cellPagoCuentaOrdenante.DataBindings.Add("Text", null, "CtaOrdenante");
                    cellPagoRfcBeneficiario.DataBindings.Add("Text", null, "RfcEmisorCtaBen");
                    cellPagoCuentaBeneficiario.DataBindings.Add("Text", null, "CtaBeneficiario");
                    cellPagoTipoCadena.DataBindings.Add("Text", null, "TipoCadPagoString");
                    cellPagoCertificado.DataBindings.Add("Text", null, "");
                    cellPagoCadena.DataBindings.Add("Text", null, "");
                }

                ///// Report Pagos Doctos Rel
                DetailPagosDoctos.DataMember = "DoctoRelacionado";
                // The nested documents band reads the DoctoRelacionado member of the current
                // payment, set through DataMember just above. These fields therefore resolve
                // against each related document.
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
                this.DetailPagos.Visible = false;
            }
            #endregion


            // Maps the comprobante type to its Spanish label; any other value leaves tipo empty.
            // The label is used in the type cell and in the legend below.
            string tipo = "";
            switch (_CFDIProcess.ComprobanteV33.TipoDeComprobante)
            {
                case c_TipoDeComprobante.E:
                    tipo = "Egreso";
                    break;
                case c_TipoDeComprobante.I:
                    tipo = "Ingreso";
                    break;
                case c_TipoDeComprobante.N:
                    tipo = "Nómina";
                    break;
                case c_TipoDeComprobante.P:
                    tipo = "Pago";
                    break;
                case c_TipoDeComprobante.T:
                    tipo = "Traslado";
                    break;
            }

            #region Bind


            xrTableCellTipoComprobante.Text = tipo.ToUpper();

            // The legend always names the issuer certificate (empty when missing), the stamping
            // date and the SAT certificate. Only a present TimbreFiscal adds the RFC of the
            // certifying provider. The whole sentence is upper-cased.
            if (_CFDIProcess.TimbreFiscalV11 != null)
            {
                this.lbTextoCompV.Text = ("Este es un Comprobante Fiscal Digital Version 3.3 de tipo " + tipo + ". El Emisor utilizo el Certificado No. " + (string.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.NoCertificado) ? "" : _CFDIProcess.ComprobanteV33.NoCertificado) + " y fue timbrado el dia " + _CFDIProcess.FechaTimbrado + " usando el certificado del SAT No. " + _CFDIProcess.NoCertificadoSat + ". RFC del proveedor de certificación " + _CFDIProcess.TimbreFiscalV11.RfcProvCertif).ToUpper();
            }
            else
            {
                this.lbTextoCompV.Text = ("Este es un Comprobante Fiscal Digital Version 3.3 de tipo " + tipo + ". El Emisor utilizo el Certificado No. " + (string.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.NoCertificado) ? "" : _CFDIProcess.ComprobanteV33.NoCertificado) + " y fue timbrado el dia " + _CFDIProcess.FechaTimbrado + " usando el certificado del SAT No. " + _CFDIProcess.NoCertificadoSat).ToUpper();
            }

            if (_CFDIProcess.TimbreFiscalV11 != null)
            {
                // Builds the stamp's original string from the TimbreFiscal fields, wrapped in
                // double pipes and separated by single pipes:
                // "||version|uuid|fechaTimbrado|rfcProvCertif|[leyenda|]selloCFD|noCertificadoSAT||",
                // with fechaTimbrado as yyyy-MM-ddTHH:mm:ss. Version and UUID are trimmed; the other
                // fields are used as they are. When there is no stamp, the cell keeps its designer
                // text.
                cellCadenaOriginal.Text = "||" + _CFDIProcess.TimbreFiscalV11.Version.Trim() + "|" + _CFDIProcess.TimbreFiscalV11.UUID.Trim() + "|" + _CFDIProcess.TimbreFiscalV11.FechaTimbrado.ToString("yyyy-MM-ddTHH:mm:ss") + "|" + _CFDIProcess.TimbreFiscalV11.RfcProvCertif + "|" + (string.IsNullOrEmpty(_CFDIProcess.TimbreFiscalV11.Leyenda) ? "" : _CFDIProcess.TimbreFiscalV11.Leyenda + "|") + _CFDIProcess.TimbreFiscalV11.SelloCFD + "|" + _CFDIProcess.TimbreFiscalV11.NoCertificadoSAT + "||";
            }

            // Numalet writes the amount in words. The separator "pesos" and the mask ending in
            // "M.N." set here supply the texts that the USD branch replaces after upper-casing.
            Numalet let = new Numalet();
            let.MascaraSalidaDecimal = "00/100 M.N.";
            let.SeparadorDecimalSalida = "pesos";
            let.ApocoparUnoParteEntera = true;

            decimal importe = new decimal();
            // The total round-trips through a string. ToString and TryParse both use the current
            // culture, so they agree. If parsing fails, importe stays 0.
            decimal.TryParse(_CFDIProcess.Total + "", out importe);

            // A total of zero or less is spelled as zero; for example, a total of -5 prints the
            // words for 0.
            string totalLetra = _CFDIProcess.Total > 0 ? let.ToCustomCardinal(importe).ToUpper() : let.ToCustomCardinal(0).ToUpper();
            // Only the exact string "USD" switches the currency words. Any other code, including
            // lowercase "usd", keeps pesos and M.N.
            if (!string.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.Moneda))
            {
                if (_CFDIProcess.ComprobanteV33.Moneda.Equals("USD"))
                {
                    totalLetra = totalLetra.Replace("PESOS", "DÓLARES");
                    totalLetra = totalLetra.Replace("M.N.", "USD");
                }
            }

            cellTotalPagarLetra.Text = totalLetra;

            // A logo byte array takes precedence over a logo URL. With neither, the picture box is
            // left unchanged.
            if (this._Logo != null)
            {
                xrpbLogo.Image = ByteArrayToImage(this._Logo);
            }
            else if (!string.IsNullOrEmpty(_UrlLogo))
            {
                xrpbLogo.ImageUrl = this._UrlLogo;
            }

            if (_CFDIProcess.Nomina12 != null)
            {
                cellTituloEmpresa.Text = "EMISOR";
            }
            else
            {
                cellTituloEmpresa.Text = "INFORMACIÓN FISCAL";
            }
            // The issuer block lists the name (only when present) and the RFC, then the fiscal
            // address, then the tax regime description. Only the regime part is upper-cased.
            string emisor = "";
            if (String.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.Emisor.Nombre))
            {
                emisor += _CFDIProcess.ComprobanteV33.Emisor.Rfc + "\n";
            }
            else
            {
                emisor += _CFDIProcess.ComprobanteV33.Emisor.Nombre + "\n" + _CFDIProcess.ComprobanteV33.Emisor.Rfc + "\n";
            }
            emisor += _DireccionFiscal + "\n";

            string regimen = "";

            var claveRegimenFiscal = _CFDIProcess.ComprobanteV33.Emisor.RegimenFiscal;
            emisor += ("Regimen Fiscal \n" + EnumUtils<c_RegimenFiscal>.GetDescription(claveRegimenFiscal)).ToUpper();
            cellDatosEmpresa.Text = emisor;

            // Payroll issuers with an SNCF entity get the resource origin appended after a blank
            // line.
            if (_CFDIProcess.Nomina12 != null && _CFDIProcess.Nomina12.Emisor != null && _CFDIProcess.Nomina12.Emisor.EntidadSNCF != null)
            {
                cellDatosEmpresa.Text += "\n\nORIGEN DEL RECURSO\n" + _CFDIProcess.Nomina12.Emisor.EntidadSNCF.OrigenRecursoString;
            }
            #endregion

            #region // Bind Conceptos
            // Each concepto prints as one row. The price, discount, amount and unit cells bind to
            // the concepto's string properties rather than to raw numbers.
            DetailArtSerV.DataSource = _CFDIProcess.ComprobanteV33.Conceptos.ToList();
            xrCellCodigo.DataBindings.Add("Text", null, "ClaveProdServ");
            xrCellCantidad.DataBindings.Add("Text", null, "Cantidad");
            xrCellDescripcion.DataBindings.Add("Text", null, "DescripcionGlobal");
            xrCellUDM.DataBindings.Add("Text", null, "UnidadString");
            xrCellClaveUnidad.DataBindings.Add("Text", null, "ClaveUnidad");
            xrCellPrecioUnitario.DataBindings.Add("Text", null, "ValorUnitarioString");
            xrCellDescuento.DataBindings.Add("Text", null, "DescuentoString");
            xrCellImporte.DataBindings.Add("Text", null, "ImporteString");
            xrCellNoIdentificacion.DataBindings.Add("Text", null, "NoIdentificacion");
            #endregion

            #region ReportImpuestos
            // The taxes subreport gets the whole descriptor in a one-item list, so it prints once,
            // along with the title colors.
            List<CfdiDescriptor> listImp = new List<CfdiDescriptor>();
            listImp.Add(_CFDIProcess);

            xrSubImpuestosv2 subImpuestos = new xrSubImpuestosv2(_CFDIProcess, _ColorFondoTitulo, _ColorLetraTitulo);
            subImpuestos.DataSource = listImp;
            xrSubreport1.ReportSource = subImpuestos;
            #endregion

            // EsNomina is true only when deductions exist, not whenever a payroll complement
            // exists. When it is false, the percepciones subreport gets width 787 and is resized
            // to 787 by 23, and the deducciones subreport is shrunk to zero and hidden. When it is
            // true, the width passed stays 0 and a deducciones subreport is created.
            bool EsNomina = false;
            int sizePercepcion = 0;
            if (_CFDIProcess != null && _CFDIProcess.Nomina12 != null && _CFDIProcess.Nomina12.Deducciones != null && _CFDIProcess.Nomina12.Deducciones.Deduccion != null)
            {
                EsNomina = true;
            }
            else
            {
                sizePercepcion = 787;
            }

            #region ReportPercepciones
            xrSubPercepciones subPercepcion = new xrSubPercepciones(_CFDIProcess, sizePercepcion, _NumDecimales, _ColorFondoTitulo, _ColorLetraTitulo);
            xrSubPercepcion.ReportSource = subPercepcion;

            #endregion


            #region ReportDeducciones

            if (!EsNomina)
            {
                this.xrSubPercepcion.Size = new Size(sizePercepcion, 23);

                xrSubDeduccion.Size = new Size(0, 0);
                xrSubDeduccion.Visible = EsNomina;
            }
            else
            {
                xrSubDeducciones subDeduciones = new xrSubDeducciones(_CFDIProcess, _ColorFondoTitulo, _ColorLetraTitulo, _NumDecimales);
                xrSubDeduccion.ReportSource = subDeduciones;
            }
            #endregion




            // Test output gets watermarks, an empty validity label and no QR text. Real output
            // gets the SAT verification URL in the QR and the printed-representation label.
            if (_IsTest)
            {
                //Marca de agua
                SetTextWatermark("VERSIÓN PRELIMINAR", 70);
                this.lbTextoV.Text = "";
                SetTextWatermark(
                "Esta es solo una versión de prueba. \n No tiene validez fiscal.",
                40);
            }
            else
            {
                // The QR query carries the UUID, the issuer RFC, the receiver RFC, the total and
                // the last 8 characters of the Sello. Sello must have at least 8 characters, or
                // Substring throws. string.Format renders the total in the current culture.
                this.brQr.Text = string.Format("https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?id={0}&re={1}&rr={2}&tt={3}&fe={4}", _CFDIProcess.UUID, _CFDIProcess.EmisorRfc, _CFDIProcess.ReceptorRfc, _CFDIProcess.Total, _CFDIProcess.ComprobanteV33.Sello.Substring(_CFDIProcess.ComprobanteV33.Sello.Length - 8));
                this.lbTextoV.Text = "ESTE DOCUMENTO ES UNA REPRESENTACIÓN IMPRESA DE UN CFDI";
            }

            // For a cancelled invoice, a non-empty acknowledgement is decoded from base64 to UTF-8
            // XML, and its date and digest values become watermarks. An empty acknowledgement
            // falls back to a plain CANCELADA watermark. Invalid base64 or malformed XML throws
            // out of this handler.
            if (_IsCancelada)
            {
                if (!String.IsNullOrEmpty(_AckCancelacion))
                {
                    byte[] dataCan = Convert.FromBase64String(_AckCancelacion);
                    if (dataCan != null && dataCan.Length > 0)
                    {
                        string strXml = System.Text.Encoding.UTF8.GetString(dataCan);
                        XmlDocument xmlDocCan = new XmlDocument();
                        // With XmlResolver set to null, LoadXml resolves no external DTDs or
                        // entities that the acknowledgement refers to.
                        xmlDocCan.XmlResolver = null;
                        xmlDocCan.LoadXml(strXml);
                        // "//@Fecha" picks the first Fecha attribute anywhere in the document, at
                        // any depth, in document order.
                        XmlNode node = xmlDocCan.SelectSingleNode("//@Fecha");
                        if (node != null)
                        {
                            if (!String.IsNullOrEmpty(node.Value))
                            {
                                SetTextWatermark("FECHA DE CANCELACIÓN SAT: " + node.Value, 27);
                            }
                        }
                        node = xmlDocCan.SelectSingleNode("//@DigestValue");
                        if (node != null)
                        {
                            if (!String.IsNullOrEmpty(node.Value))
                            {
                                SetTextWatermark("ACK: " + node.Value, 27);
                            }
                        }
                        // GetElementsByTagName matches the element's qualified name, so only
                        // elements written exactly as SignatureValue are found. The first match's
                        // text is added on a new line at size 15.
                        XmlNodeList nDigest = xmlDocCan.GetElementsByTagName("SignatureValue");
                        if (nDigest != null && nDigest.Count > 0)
                        {
                            if (!String.IsNullOrEmpty(nDigest[0].InnerText))
                            {
                                SetTextWatermark("\nACK: " + nDigest[0].InnerText, 15);
                            }

                        }

                    }
                }
                else
                {
                    //Marca de agua
                    SetTextWatermark("CANCELADA", 80);
                }
            }

        }
    }
}
