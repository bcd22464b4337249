/*
 * Fills an XtraReport invoice layout for a version 3.3 CFDI just before it prints, reading
 * everything from the _CFDIProcess object and private settings such as title colors, logo, decimal
 * count and the test and cancellation flags. One BeforePrint handler walks the document in a fixed
 * order. It first shows or hides each detail band depending on whether the matching complement or
 * addenda is present, and gives list-based bands a DataSource and cell bindings. It then writes
 * computed texts: document type, footer legend, stamp chain, total in words, addresses, watermarks
 * and tax totals. The percepciones and deducciones subreports are built here and receive the same
 * _CFDIProcess plus the formatting settings; _CFDIProcess and its ComprobanteV33 must already be
 * set when the report prints.
 */
using LandaNia.Cfdi.v33;
using LandaNia.Complementos.Pagos.v10;
using ZenmeRex.Utilerias;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using pymeClient.utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Xml;

namespace ZenmeRex.Reports.XtraReports.Cfdi.Drarorix
{
    public partial class xrFacturaGralCfdi33SAP : DevExpress.XtraReports.UI.XtraReport
    {
        #region Metodos Eventos 

        #region Funcionamiento del documento 

        /// <summary>
        /// Funcion principal donde se editan todos los elementos de la factura de forma dinámica
        /// </summary>
        private void XrFacturaGralCfdi_BeforePrint(object sender, PrintEventArgs e)
        {
        #region Edicion de Logotipos

            // The Zallalin picture box receives the same embedded resource image on every print,
            // whatever the document data.
            xrPictureBoxZallalin.Image = ResourceImg.zallalin;

        #endregion

        #region Logica de Visualizado de controles

            // A report name supplied by the caller is kept; only a null or empty name is built
            // from emitter RFC and UUID, e.g. EmisorRfc "R1" and UUID "U1" give "R1_U1".
            if (string.IsNullOrEmpty(this._NombreReporte))
                this._NombreReporte += this._CFDIProcess.EmisorRfc + "_" + this._CFDIProcess.UUID;

            // Title colors are HTML color strings parsed by ColorTranslator.FromHtml; an empty
            // setting leaves the style's designer color, and a string FromHtml cannot parse raises
            // an exception.
            if (!string.IsNullOrEmpty(this._ColorFondoTitulo))
                this.xrControlStyleTitulos.BackColor = ColorTranslator.FromHtml(this._ColorFondoTitulo);
            if (!string.IsNullOrEmpty(this._ColorLetraTitulo))
                this.xrControlStyleTitulos.ForeColor = ColorTranslator.FromHtml(this._ColorLetraTitulo);

            // Most complement bands below follow one pattern: a null complement hides the band,
            // while a present one keeps the designer's Visible setting, unless an else branch sets
            // it explicitly.
            if (this._CFDIProcess.ComplementoDonataria == null)
                this.DetailDonatariaV.Visible = false;


            #region Detail Condiciones de pago

            // The payment-conditions group footer is shown only when the comprobante carries a
            // non-empty CondicionesDePago, whose text is copied unchanged into the cell.
            if (!string.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.CondicionesDePago))
            {
                this.GFCondicionesPago.Visible = true;
                this.xrTableCellCondicionesPago.Text = _CFDIProcess.ComprobanteV33.CondicionesDePago;
            }
            else
                this.GFCondicionesPago.Visible = false;
            #endregion




            #region Detail CFDI Relacionados

            // Related CFDIs become a list-bound band with one row per CfdiRelacionado, while
            // TipoRelacion is written once into a fixed cell.
            if (_CFDIProcess.ComprobanteV33.CfdiRelacionados != null)
            {
                DetailCFDIRelacionados.Visible = true;

                xrTableCellTipoRelacion.Text = _CFDIProcess.ComprobanteV33.CfdiRelacionados.TipoRelacion;
                var cfdiRelacionados = _CFDIProcess.ComprobanteV33.CfdiRelacionados.CfdiRelacionado.ToList();
                DetailCFDIRelacionados.DataSource = cfdiRelacionados;
                // The binding has no explicit data source, so the UUID member is read from each
                // item of the band's DataSource; string.Format here simply returns "UUID".
                cellUUIDCfdiRelacionado.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, string.Format("UUID")));
            }
            else
                DetailCFDIRelacionados.Visible = false;

            #endregion

            #region Detail Empleado NOMINA V 1.2
            // Without a Nomina12 complement every payroll band is hidden and the client band is
            // shown; with one, the client band is hidden and the employee layout is chosen by
            // _VersionCortaNomina, where true selects the short layout.
            if (_CFDIProcess.Nomina12 == null)
            {
                this.DetailEmpleado.Visible = false;
                this.DetailNomina.Visible = false;
                this.DetailHorasExtra.Visible = false;
                this.DetailIncapacidades.Visible = false;
                this.DetailSubcontratacion.Visible = false;
                this.DetailCliente.Visible = true;
            }
            else
            {
                this.DetailCliente.Visible = false;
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

                // Incapacidades only switch their band on or off; no data source or binding is set
                // for it in this method.
                if (_CFDIProcess.Nomina12.Incapacidades != null)
                    this.DetailIncapacidades.Visible = true;
                else
                    this.DetailIncapacidades.Visible = false;


                // Inside Percepciones, the separation and retirement nodes are single objects, so
                // each is wrapped in a one-item list to act as a band DataSource that prints
                // exactly one row, with its cells bound by member name.
                if (_CFDIProcess.Nomina12.Percepciones != null)
                {
                    if (_CFDIProcess.Nomina12.Percepciones.SeparacionIndemnizacion != null)
                    {
                        DetailSeparacionIndemnizacion.Visible = true;
                        List<LandaNia.Complementos.Nomina.v12.NominaPercepcionesSeparacionIndemnizacion> separacionIndemnizacion = new List<LandaNia.Complementos.Nomina.v12.NominaPercepcionesSeparacionIndemnizacion>();
                        separacionIndemnizacion.Add(_CFDIProcess.Nomina12.Percepciones.SeparacionIndemnizacion);
                        DetailSeparacionIndemnizacion.DataSource = separacionIndemnizacion;
                        xrCellSepIndTotalPagado.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalPagado"));
                        // The member name contains "ñ" and is resolved by that exact spelling
                        // against NominaPercepcionesSeparacionIndemnizacion.
                        xrCellSepIndNumAnioServicio.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "NumAñosServicio"));
                        xrCellSepIndUltimoSueldo.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "UltimoSueldoMensOrd"));
                        xrCellSepIndIngresoAcumulable.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "IngresoAcumulable"));
                        xrCellSepIndIngresoNoAcumulable.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "IngresoNoAcumulable"));
                    }
                    else
                        DetailSeparacionIndemnizacion.Visible = false;
                    if (_CFDIProcess.Nomina12.Percepciones.JubilacionPensionRetiro != null)
                    {
                        DetailJubilaciones.Visible = true;
                        var jubilacion = new List<LandaNia.Complementos.Nomina.v12.NominaPercepcionesJubilacionPensionRetiro>();
                        jubilacion.Add(_CFDIProcess.Nomina12.Percepciones.JubilacionPensionRetiro);
                        DetailJubilaciones.DataSource = jubilacion;
                        xrCellJubiIngresoAcumulable.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "IngresoAcumulable"));
                        xrCellJubiIngresoNoAcumulable.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "IngresoNoAcumulable"));
                        xrCellJubiMontoDiario.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MontoDiario"));
                        xrCellJubiTotalParcial.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalParcialidad"));
                        xrCellJubiTotalUnaExhibicion.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalUnaExhibicion"));
                    }
                    else
                        DetailJubilaciones.Visible = false;

                    // The overtime and shares bands are decided by scanning every Percepcion: a
                    // percepción of type Item019 with at least one HorasExtra entry feeds the
                    // overtime band, and one of type Item045 with AccionesOTitulos feeds the
                    // shares band. When several percepciones match, each match reassigns the
                    // DataSource, so the last one is what prints.
                    bool isHorasExtras = false;
                    bool isAccTit = false;
                    foreach (LandaNia.Complementos.Nomina.v12.NominaPercepcionesPercepcion per in _CFDIProcess.Nomina12.Percepciones.Percepcion)
                    {
                        if (per.TipoPercepcion == LandaNia.Complementos.Nomina.v12.c_TipoPercepcion.Item019 && per.HorasExtra != null && per.HorasExtra.Count() > 0)
                        {
                            isHorasExtras = true;
                            DetailHorasExtra.DataSource = per.HorasExtra;
                            xrCellHrExtraTipo.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "TipoHorasString"));
                            // The amount format is built from _NumDecimales, e.g. 2 gives
                            // "{0:c2}", a currency string with two decimals in the current
                            // culture.
                            xrCellHrExtraImporte.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "ImportePagado", "{0:c" + this._NumDecimales + "}"));
                            xrCellHrExtraHoras.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "HorasExtra"));
                            xrCellHrExtraDias.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "Dias"));
                        }

                        if (per.TipoPercepcion == LandaNia.Complementos.Nomina.v12.c_TipoPercepcion.Item045 && per.AccionesOTitulos != null)
                        {
                            isAccTit = true;
                            var accTitulos = new List<LandaNia.Complementos.Nomina.v12.NominaPercepcionesPercepcionAccionesOTitulos>();
                            accTitulos.Add(per.AccionesOTitulos);
                            DetailAccionesoTitulos.DataSource = accTitulos;
                            xrCellAccTitValor.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValorMercado"));
                            xrCellAccTitPrecio.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrecioAlOtorgarse"));
                        }
                    }
                    // Visibility is set after the loop from the flags, so a band stays hidden when
                    // no percepción matched its condition.
                    DetailHorasExtra.Visible = isHorasExtras;

                    DetailAccionesoTitulos.Visible = isAccTit;
                }
                else
                {
                    // With no Percepciones node, all four percepción-derived bands are hidden
                    // explicitly.
                    DetailSeparacionIndemnizacion.Visible = false;
                    DetailJubilaciones.Visible = false;
                    this.DetailHorasExtra.Visible = false;
                    this.DetailAccionesoTitulos.Visible = false;
                }

                // Subcontracting rows come straight from Receptor.SubContratacion;
                // Nomina12.Receptor is read without a null check, so a payroll complement must
                // carry a Receptor here.
                if (_CFDIProcess.Nomina12.Receptor.SubContratacion != null)
                {
                    DetailSubcontratacion.Visible = true;
                    DetailSubcontratacion.DataSource = _CFDIProcess.Nomina12.Receptor.SubContratacion;
                    cellSubcontratacionRfc.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "RfcLabora"));
                    cellSubcontratacionPorcentaje.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorcentajeTiempo"));
                }
                else
                    DetailSubcontratacion.Visible = false;
            }
            #endregion

            // Whatever the payroll branch decided, the client band ends hidden at this point for
            // every document.
            DetailCliente.Visible = false;
            #region Detail INE COMPLEMENTO
            if (this._CFDIProcess.Ine11 == null)
                this.DetailINE.Visible = false;
            #endregion

            #region Parciales de construcción
            // Construction partials and fiscal legends set Visible in both branches, so a present
            // complement shows its band even if the designer hid it.
            if (this._CFDIProcess.ParcialesConstruccion == null)
                this.DetailParcialConstruccion.Visible = false;
            else
                this.DetailParcialConstruccion.Visible = true;

            #endregion
            #region EstadoDeCuentaCombustible V 1.1
            if (this._CFDIProcess.EstadoDeCuentaCombustibleV11 == null)
                this.DetailECC.Visible = false;
            #endregion
            #region Detail Complemento Divisas
            if (this._CFDIProcess.Divisas == null)
                this.DetailDivisas.Visible = false;
            #endregion

            #region Detail Complemento Leyendas Fiscales
            if (this._CFDIProcess.LeyendasFiscales == null)
                this.DetailLeyendaFiscal.Visible = false;
            else
                this.DetailLeyendaFiscal.Visible = true;
            #endregion

            #region Detail Complemento Perdida Fiscal Integrante Coordinado
            if (this._CFDIProcess.PFintegranteCoordinado == null)
                this.DetailPfic.Visible = false;
            #endregion
            #region Detail Complemento Aerolineas
            if (this._CFDIProcess.Aerolineas == null)
                this.DetailAerolinea.Visible = false;
            #endregion
            #region Detail Complemento SPEI Tercero a Tercero
            if (this._CFDIProcess.Spei == null)
                this.DetailSpei.Visible = false;
            #endregion Detail Complemento SPEI Tercero a Tercero

            #region Detail Consumo de Combustibles
            if (this._CFDIProcess.ConsumoDeCombustibles == null)
                this.DetailConsumoCombustible.Visible = false;
            #endregion


            #region Detail Notarios Publicos
            if (this._CFDIProcess.NotariosPublicos == null)
                this.DetailNotarioPublico.Visible = false;
            #endregion


            #region Detail AddendaDrateLinReceptorDireccion


            // The receptor-address addenda only toggles its band; no text or binding for that band
            // is set in this method.
            if (this._CFDIProcess.AddendaDrateLinReceptorDireccion != null)
            {
                this.DetailReceptorDireccion.Visible = true;

            }
            else
                this.DetailReceptorDireccion.Visible = false;
            #endregion
            #region Detail AddendaAdo


            // The ADO addenda fills two fixed cells from addenda.valor and proveedor.tipoAddenda,
            // so both sub-objects must be non-null whenever AddendaAdo is present.
            if (this._CFDIProcess.AddendaAdo != null)
            {
                this.DetailAdendaADO.Visible = true;
                this.xrTableCellValorADO.Text = this._CFDIProcess.AddendaAdo.addenda.valor;
                this.xrTableCellTipoADO.Text = this._CFDIProcess.AddendaAdo.proveedor.tipoAddenda;

            }
            else
                this.DetailAdendaADO.Visible = false;
            #endregion

            #region Detail ComplementoPagos
            // Each Pago becomes one row of DetailPagos, with cells bound to the payment's own
            // members and to display-string members such as FormaDePagoString and MontoString.
            if (this._CFDIProcess.ComplementoPagos != null)
            {
                this.DetailPagos.Visible = true;
                var pagos = new List<LandaNia.Complementos.Pagos.v10.PagosPago>();
                pagos = this._CFDIProcess.ComplementoPagos.Pago.ToList();
                this.DetailPagos.DataSource = pagos;
                this.cellPagoFecha.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "FechaPago"));
                this.cellPagoForma.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "FormaDePagoString"));
                this.cellPagoMoneda.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MonedaP"));
                this.cellPagoMonto.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MontoString"));
                this.cellPagoNumOperacion.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "NumOperacion"));
                this.cellPagoTipoCambio.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "TipoCambioP"));
                // The extra-data band starts hidden and is reopened only if the scan below finds a
                // payment that needs it.
                this.DetailPagosDatosExtra.Visible = false;


                // datosExtra becomes true for the whole list if any payment uses one of the first
                // eight FormaDePagoP members or has TipoCadPago specified; the second case group
                // and default leave it unchanged. Example: payments with Item01 then Item03 end
                // with true, while a single Item01 payment without TipoCadPago leaves it false.
                bool datosExtra = false;
                foreach (var p in pagos)
                {
                    switch (p.FormaDePagoP)
                    {
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item02:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item03:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item04:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item05:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item06:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item28:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item29:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item30:
                            datosExtra = true;
                            break;
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item01:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item08:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item12:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item13:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item14:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item15:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item17:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item23:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item24:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item25:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item26:
                        case LandaNia.Complementos.Pagos.v10.c_FormaPago.Item27:
                            break;
                        default:
                            break;
                    }
                    if (p.TipoCadPagoSpecified)
                        datosExtra = true;

                }

                // Ordering and beneficiary account cells, chain type, certificate and chain are
                // bound only when the extra-data band is shown.
                if (datosExtra)
                {
                    this.DetailPagosDatosExtra.Visible = true;
                    cellPagoRFCOrdenante.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "RfcEmisorCtaOrd"));
                    cellPagoNombreBanco.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "NomBancoOrdExt"));
                    cellPagoCuentaOrdenante.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "CtaOrdenante"));
                    cellPagoRfcBeneficiario.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "RfcEmisorCtaBen"));
                    cellPagoCuentaBeneficiario.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "CtaBeneficiario"));
                    cellPagoTipoCadena.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "TipoCadPagoString"));
                    cellPagoCertificado.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "CertPago"));
                    cellPagoCadena.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "CadPago"));
                }
                // The nested documents band takes the DoctoRelacionado member of the current
                // payment as its rows, so every payment lists its own related documents with
                // folio, series, amount strings and parcialidad.
                this.DetailPagosDoctos.DataMember = "DoctoRelacionado";
                this.cellDoctoFolio.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "Folio"));
                this.cellDoctoImporte.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "ImpPagadoString"));
                this.cellDoctoInsoluto.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "ImpSaldoInsolutoString"));
                this.cellDoctoParcialidad.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "NumParcialidad"));
                this.cellDoctoSaldoAnterior.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "ImpSaldoAntString"));
                this.cellDoctoSerie.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "Serie"));
                this.cellDoctoUuid.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "IdDocumento"));
            }
            else
                this.DetailPagos.Visible = false;
            #endregion





            #endregion



            #region Logica para textos

            #region Tipo de documento 

            // Any TipoDeComprobante not listed leaves the label empty; e.g. P gives "Pago", shown
            // in the cell as "PAGO", and the mixed-case value is reused in the footer legend
            // before that text is upper-cased too.
            string tipoDeComprobante = "";
            switch (this._CFDIProcess.ComprobanteV33.TipoDeComprobante)
            {
                case c_TipoDeComprobante.E:
                    tipoDeComprobante = "Egreso";
                    break;
                case c_TipoDeComprobante.I:
                    tipoDeComprobante = "Ingreso";
                    break;
                case c_TipoDeComprobante.N:
                    tipoDeComprobante = "Nómina";
                    break;
                case c_TipoDeComprobante.P:
                    tipoDeComprobante = "Pago";
                    break;
                case c_TipoDeComprobante.T:
                    tipoDeComprobante = "Traslado";
                    break;
                default:
                    break;
            }
            this.xrTableCellTipoComprobante.Text = tipoDeComprobante.ToUpper();
            #endregion
            #region Pie de página


            // The legend names the type, emitter certificate number, stamp date and SAT
            // certificate number, and appends the certification provider RFC only when
            // TimbreFiscalV11 exists; a null or empty NoCertificado prints as nothing and the
            // whole sentence is upper-cased.
            if (_CFDIProcess.TimbreFiscalV11 != null)
            {
                lbTextoCompV.Text = string.Format("Este es un Comprobante Fiscal Digital Version 3.3 de tipo {0}. El Emisor utilizo el Certificado No. {1} y fue timbrado el dia {2} usando el certificado del SAT No. {3}. RFC del proveedor de certificación {4}",
                    tipoDeComprobante,
                    String.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.NoCertificado) ? "" : _CFDIProcess.ComprobanteV33.NoCertificado,
                    _CFDIProcess.FechaTimbrado,
                    _CFDIProcess.NoCertificadoSat,
                    this._CFDIProcess.TimbreFiscalV11.RfcProvCertif
                    ).ToUpper();
            }

        else
            {
                lbTextoCompV.Text = string.Format("Este es un Comprobante Fiscal Digital Version 3.3 de tipo {0}. El Emisor utilizo el Certificado No. {1} y fue timbrado el dia {2} usando el certificado del SAT No. {3}",
                    tipoDeComprobante,
                    String.IsNullOrEmpty(_CFDIProcess.ComprobanteV33.NoCertificado) ? "" : _CFDIProcess.ComprobanteV33.NoCertificado,
                    _CFDIProcess.FechaTimbrado,
                    _CFDIProcess.NoCertificadoSat
                    ).ToUpper();
            }
            #endregion

            #region Cadena Original XmlLabel

            if (_CFDIProcess.TimbreFiscalV11 != null)
            {
                // The original chain of the stamp is built as
                // "||Version|UUID|FechaTimbrado|RfcProvCertif|[Leyenda|]SelloCFD|NoCertificadoSAT||",
                // FechaTimbrado as yyyy-MM-ddTHH:mm:ss. Without a stamp the cell keeps its designer
                // text.
                this.cellCadenaOriginal.Text = "||" + _CFDIProcess.TimbreFiscalV11.Version.Trim() + "|" + _CFDIProcess.TimbreFiscalV11.UUID.Trim() + "|" + _CFDIProcess.TimbreFiscalV11.FechaTimbrado.ToString("yyyy-MM-ddTHH:mm:ss") + "|" + _CFDIProcess.TimbreFiscalV11.RfcProvCertif + "|" + (String.IsNullOrEmpty(_CFDIProcess.TimbreFiscalV11.Leyenda) ? "" : _CFDIProcess.TimbreFiscalV11.Leyenda + "|") + _CFDIProcess.TimbreFiscalV11.SelloCFD + "|" + _CFDIProcess.TimbreFiscalV11.NoCertificadoSAT + "||";
            }
            #endregion





            #region Total con letra

            // The converter is set with a decimal mask, a decimal separator word and
            // ApocoparUnoParteEntera, and its output is upper-cased so the case-sensitive "PESOS"
            // and "M.N." replacements below can match.
            var convertidor = new Numalet();
            convertidor.MascaraSalidaDecimal = "00/100 M.N.";
            convertidor.SeparadorDecimalSalida = "pesos";
            convertidor.ApocoparUnoParteEntera = true;
            var convertirTotal = 0m;
            // Total is round-tripped through its current-culture string form; if parsing fails
            // convertirTotal keeps 0.
            decimal.TryParse(this._CFDIProcess.Total.ToString(), out convertirTotal);


            // A zero or negative total is spelled as zero rather than with a sign.
            string totalMonedaLetra = this._CFDIProcess.Total > 0 ? convertidor.ToCustomCardinal(convertirTotal).ToUpper() : convertidor.ToCustomCardinal(0).ToUpper();

            // Only the exact code "USD" swaps the currency words, turning PESOS into DÓLARES and
            // M.N. into USD; any other Moneda keeps the peso wording.
            if (!string.IsNullOrEmpty(this._CFDIProcess.ComprobanteV33.Moneda))
                if (this._CFDIProcess.ComprobanteV33.Moneda.Equals("USD"))
                {
                    totalMonedaLetra = totalMonedaLetra.Replace("PESOS", "DÓLARES");
                    totalMonedaLetra = totalMonedaLetra.Replace("M.N.", "USD");
                }

            // The final wording is wrapped in parentheses in the total cell.
            this.cellTotalPagarLetra.Text = "(" + totalMonedaLetra + ")";
            #endregion

            #endregion




            #region Logotipo principal del documento

            // A logo byte array takes priority over a logo URL; with neither, xrpbLogo keeps the
            // image set at design time.
            if (_Logo != null)
            {
                xrpbLogo.Image = ByteArrayToImage(_Logo);
            }
            else if (!String.IsNullOrEmpty(_UrlLogo))
            {
                // Load the image from the Web.
                xrpbLogo.ImageUrl = _UrlLogo;
            }

            #endregion

            // Body and header both show the emitter's fiscal regime as its enum description,
            // upper-cased.
            this.xrCellRegimenFiscal.Text = EnumUtils<LandaNia.Cfdi.v33.c_RegimenFiscal>.GetDescription(_CFDIProcess.ComprobanteV33.Emisor.RegimenFiscal).ToUpper();
            this.xrCellRegimenFiscalCabecera.Text = EnumUtils<LandaNia.Cfdi.v33.c_RegimenFiscal>.GetDescription(_CFDIProcess.ComprobanteV33.Emisor.RegimenFiscal).ToUpper();

            #region Funcionamiento del detalle de artículos
            // Each Concepto is one row of the items band; bound members include display strings
            // (UnidadString, ValorUnitarioString, ImporteString) and per-concept IVA and IEPS
            // percentages and amounts.
            this.DetailArtSerV.DataSource = _CFDIProcess.ComprobanteV33.Conceptos.ToList();
            this.xrCellProdClave.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClaveProdServ"));
            this.xrCellProdCantidad.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cantidad"));
            this.xrCellProdDescripcion.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "DescripcionGlobal"));
            this.xrCellProdUnidadMedida.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "UnidadString"));
            this.xrCellProdPrecioUnitario.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "ValorUnitarioString"));
            this.xrCellProdImporte.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "ImporteString"));
            this.xrCellProdPorcentajeIEPS.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorcentajeIEPS"));
            this.xrCellProdPorcentajeIVA.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "PorcentajeIVA"));
            this.xrCellProdCantidadIEPS.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "ImporteIEPSString"));
            this.xrCellProdCantidadIVA.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "ImporteIVAString"));
            this.xrCellNoIdent.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "NoIdentificacion"));
            this.xrCellCun.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClaveUnidad"));
            #endregion



            // The deductions subreport is used only when Nomina12.Deducciones.Deduccion exists;
            // otherwise sizePercepciones becomes 787 and the deductions control is collapsed.
            bool hasDeducciones = false;
            int sizePercepciones = 0;

            if (_CFDIProcess != null && _CFDIProcess.Nomina12 != null && _CFDIProcess.Nomina12.Deducciones != null && _CFDIProcess.Nomina12.Deducciones.Deduccion != null)
                hasDeducciones = true;
            else
                sizePercepciones = 787;

            // The percepciones subreport is built for every document, payroll or not, and receives
            // the same _CFDIProcess, the width chosen above (0 when deductions exist), the decimal
            // count and the title colors.
            xrSubPercepciones xrs = new xrSubPercepciones(this._CFDIProcess, sizePercepciones, this._NumDecimales, this._ColorFondoTitulo, this._ColorLetraTitulo);
            xrSubPercepcion.ReportSource = xrs;

            if (!hasDeducciones)
            {
                // Without deductions the percepciones control is sized 787 by 23, and the
                // deductions control shrinks to 0 by 0 and is hidden so it takes no room.
                xrSubPercepcion.Size = new Size(sizePercepciones, 23);
                xrSubDeduccion.Size = new Size(0, 0);
                xrSubDeduccion.Visible = hasDeducciones;
            }
            else
            {
                // The deductions subreport constructor takes the colors before the decimal count,
                // the reverse of the percepciones one.
                xrSubDeducciones xrsd = new xrSubDeducciones(this._CFDIProcess, this._ColorFondoTitulo, this._ColorLetraTitulo, this._NumDecimales);
                xrSubDeduccion.ReportSource = xrsd;
            }

            // zona de addendas
            this.xrCellDomicilioFiscalEmisor.Text = string.Empty;
            // Both address cells are cleared first because the parts below are appended with +=;
            // without the detailed-address addenda they stay empty.
            this.xrCellCalleReceptor.Text = string.Empty;
            if (_CFDIProcess.AddendaDrateLinDireccionDetallada != null)
            {


                // The emitter address starts from Calle, where a null value adds nothing, and
                // appends each non-empty part in a fixed order with its own prefix, then
                // upper-cases the result. Example: Calle "A", NoExterior "5", CodigoPostal "100"
                // give "A NÚM. EXT. 5 C.P. 100".
                if (_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor != null)
                {
                    this.xrCellDomicilioFiscalEmisor.Text += _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Calle;
                    if (!string.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.NoInterior))
                        this.xrCellDomicilioFiscalEmisor.Text += " Núm. Int. " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.NoInterior;
                    if (!string.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.NoExterior))
                        this.xrCellDomicilioFiscalEmisor.Text += " Núm. Ext. " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.NoExterior;
                    if (!string.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Colonia))
                        this.xrCellDomicilioFiscalEmisor.Text += " Col. " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Colonia;
                    if (!string.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Localidad))
                        this.xrCellDomicilioFiscalEmisor.Text += " " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Localidad;
                    if (!string.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Municipio))
                        this.xrCellDomicilioFiscalEmisor.Text += " " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Municipio;
                    if (!string.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Estado))
                        this.xrCellDomicilioFiscalEmisor.Text += " " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Estado;
                    if (!string.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Pais))
                        this.xrCellDomicilioFiscalEmisor.Text += " " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.Pais;
                    if (!string.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.CodigoPostal))
                        this.xrCellDomicilioFiscalEmisor.Text += " C.P. " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionEmisor.CodigoPostal;

                    xrCellDomicilioFiscalEmisor.Text = xrCellDomicilioFiscalEmisor.Text.ToUpper();
                }
                // The receptor address uses only Calle, NoInterior and NoExterior and, unlike the
                // emitter's, is not upper-cased.
                if (_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor != null)
                {

                    this.xrCellCalleReceptor.Text += _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.Calle;
                    if (!string.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.NoInterior))
                        this.xrCellCalleReceptor.Text += " Núm. Int. " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.NoInterior;
                    if (!string.IsNullOrEmpty(_CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.NoExterior))
                        this.xrCellCalleReceptor.Text += " Núm. Ext. " + _CFDIProcess.AddendaDrateLinDireccionDetallada.DireccionReceptor.NoExterior;
                }
            }

            #region Ajustar versión de prueba CFDI XtraReport
            // Test documents get preliminary watermarks, lose the printed-representation legend
            // and get no QR text; non-test documents get both the QR text and the legend.
            if (this._IsTest)
            {
                this.SetTextWatermark("VERSIÓN PRELIMINAR", 70f);
                this.lbTextoV.Text = "";
                this.SetTextWatermark("Esta es solo una versión de prueba. \n No tiene validez fiscal.", 40f);
            }
            else
            {
                // The QR text carries UUID, both RFCs, Total as produced by its ToString, and the
                // last 8 characters of the Sello, e.g. a 344-character seal gives Substring(336);
                // the seal must have at least 8 characters or Substring throws.
                brQr.Text = string.Format(@"https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?id={0}&re={1}&rr={2}&tt={3}&fe={4}", this._CFDIProcess.UUID, this._CFDIProcess.EmisorRfc, this._CFDIProcess.ReceptorRfc, this._CFDIProcess.Total, this._CFDIProcess.ComprobanteV33.Sello.Substring(this._CFDIProcess.ComprobanteV33.Sello.Length - 8));
                this.lbTextoV.Text = "ESTE DOCUMENTO ES UNA REPRESENTACIÓN IMPRESA DE UN CFDI";
            }
            // A cancelled document with an acknowledgement gets watermarks taken from it; without
            // one it gets a plain CANCELADA watermark.
            if (this._IsCancelada)
            {
                if (!(String.IsNullOrEmpty(this._AckCancelacion)))
                {
                    // _AckCancelacion holds Base64 text of a UTF-8 XML document; invalid Base64
                    // makes FromBase64String throw a FormatException, and malformed XML makes
                    // LoadXml throw an XmlException.
                    byte[] AckCancelacion = Convert.FromBase64String(this._AckCancelacion);
                    if ((AckCancelacion != null && AckCancelacion.Length > 0))
                    {
                        String ackStr = System.Text.Encoding.UTF8.GetString(AckCancelacion);
                        XmlDocument doc = new XmlDocument();
                        // With XmlResolver set to null, no external DTDs or entities are fetched
                        // while the XML loads.
                        doc.XmlResolver = null;
                        doc.LoadXml(ackStr);
                        // "//@Fecha" selects the first Fecha attribute anywhere in the document,
                        // as "//@DigestValue" does below; each watermark call happens only when
                        // the node exists and its value is non-empty.
                        XmlNode nFecha = doc.SelectSingleNode("//@Fecha");
                        if ((nFecha != null))
                        {
                            if (!(String.IsNullOrEmpty(nFecha.Value)))
                            {
                                SetTextWatermark("FECHA DE CANCELACIÓN SAT: " + nFecha.Value, 27f);
                            }
                        }
                        XmlNode nDigest = doc.SelectSingleNode("//@DigestValue");
                        if ((nDigest != null))
                        {
                            if (!(String.IsNullOrEmpty(nDigest.Value)))
                            {
                                SetTextWatermark("ACK: " + nDigest.Value, 27f);
                            }
                        }
                        // The signature is found by element name, so the first SignatureValue
                        // element in document order is used, written in a smaller font after a
                        // line break.
                        XmlNodeList SignatureValue = doc.GetElementsByTagName("SignatureValue");
                        if (SignatureValue != null)
                            if (SignatureValue.Count > 0)
                            {
                                if (!(String.IsNullOrEmpty(SignatureValue[0].InnerText)))
                                {
                                    SetTextWatermark("\nACK: " + SignatureValue[0].InnerText, 15f);
                                }
                            }
                    }
                }
                else
                {
                    this.SetTextWatermark("CANCELADA", 80f);
                }

            }


            // Serie and Folio are appended, e.g. Serie "A" and Folio "12" give "Serie: A Folio:
            // 12"; with no Serie, the folio part is appended to whatever text the cell already
            // holds.
            if (!string.IsNullOrEmpty(_CFDIProcess.Serie))
                this.xrCellPieSerieFolio.Text = "Serie: " + _CFDIProcess.Serie;
            if (!string.IsNullOrEmpty(_CFDIProcess.Folio))
                this.xrCellPieSerieFolio.Text += " Folio: " + _CFDIProcess.Folio;

            /*Pie de página*/
            decimal TotalIVA0 = 0;
            decimal TotalIVA16 = 0;
            decimal TotalArticulos = 0;
            decimal TotalUnidades = 0;

            // TotalArticulos counts concepts and TotalUnidades sums their Cantidad; concept IVA
            // traslados feed TotalIVA0 or TotalIVA16 only for TasaOCuota Item0000000 or
            // Item0160000, and any other rate or tax is skipped. Example: IVA Item0160000 Importe
            // 16.00 on one concept and IVA Item0000000 Importe 0.00 on another give TotalIVA16
            // 16.00 and TotalIVA0 0.00.
            if (this._CFDIProcess.ComprobanteV33 != null && this._CFDIProcess.ComprobanteV33.Conceptos != null)
            {
                TotalArticulos = this._CFDIProcess.ComprobanteV33.Conceptos.Count();
                foreach (var con in this._CFDIProcess.ComprobanteV33.Conceptos)
                {
                    TotalUnidades += con.Cantidad;
                    if (con.Impuestos != null && con.Impuestos.Traslados != null)
                    {
                        foreach (var tra in con.Impuestos.Traslados)
                        {
                            if (tra.Impuesto == LandaNia.Cfdi.v33.c_Impuesto.Iva)//Si es IVA
                            {
                                if (tra.TasaOCuota == LandaNia.Cfdi.v33.c_TasaOCuota.Item0000000)
                                {
                                    TotalIVA0 += tra.Importe;
                                }
                                else if (tra.TasaOCuota == LandaNia.Cfdi.v33.c_TasaOCuota.Item0160000)
                                {
                                    TotalIVA16 += tra.Importe;
                                }
                            }
                        }
                    }
                }
            }


            decimal TotalIVA = 0;
            decimal TotalIEPS = 0;
            // Document-level traslados give the overall IVA and IEPS separately from the
            // per-concept sums, so TotalIVA can differ from TotalIVA0 plus TotalIVA16 when other
            // rates appear.
            if (this._CFDIProcess.ComprobanteV33 != null && this._CFDIProcess.ComprobanteV33.Impuestos != null && this._CFDIProcess.ComprobanteV33.Impuestos.Traslados != null)
            {
                foreach (var tra in this._CFDIProcess.ComprobanteV33.Impuestos.Traslados)
                {
                    if (tra.Impuesto == LandaNia.Cfdi.v33.c_Impuesto.Iva)//Si es IVA
                    {
                        TotalIVA += tra.Importe;
                    }
                    else if (tra.Impuesto == LandaNia.Cfdi.v33.c_Impuesto.Ieps)//Si es IEPS
                    {
                        TotalIEPS += tra.Importe;
                    }
                }
            }


            // Tax totals always use "c2", the current culture's currency format with two decimals,
            // independent of _NumDecimales.
            this.xrCellTotalIva0.Text = TotalIVA0.ToString("c2");
            this.xrCellTotalIva16.Text = TotalIVA16.ToString("c2");


            this.xrCellTotalIva.Text = TotalIVA.ToString("c2");
            this.xrCellTotalIeps.Text = TotalIEPS.ToString("c2");

            // Unit and article counts use "n", the current culture's number format, so 3 articles
            // print as "3.00" in a culture with two default decimals.
            xrCellProdTotalUnidades.Text = TotalUnidades.ToString("n");
            this.xrCellProdTotalArticulos.Text = TotalArticulos.ToString("n");


            #endregion
        }
        #endregion


        #endregion
    }
}
