/*
 * Fills a CFDI 3.2 invoice report from the parsed document held in facturaCFDI. ImprimeDesdeXml
 * reads the comprobante and every complement it carries, writes their data into the typed dataset
 * dsXml1 and into report controls, and decides which bands are visible. Header, issuer, branch and
 * stamp text go into one ComprobanteGeneral row. Concepts, payroll lines and complement details go
 * into child tables, linked to their parents by small integer ids. The totals table is rebuilt row
 * by row, and watermark, QR text and legends are set after the data. Issuer RFC, receiver RFC,
 * folio, UUID and date are appended to _NombreReporte, so whatever that field holds before the
 * call becomes the prefix of the final name.
 */
using LandaNia.Cfdi.v32;
using LandaNia.Complementos.Aerolineas.v10;
using LandaNia.Complementos.CfdiRegistroFiscal.v10;
using LandaNia.Complementos.Detallista.v131;
using LandaNia.Complementos.Divisas.v10;
using LandaNia.Complementos.Donatarias.v11;
using LandaNia.Complementos.Ine.v10;
using LandaNia.Complementos.EstadoDeCuentaCombustible.v10;
using LandaNia.Complementos.ImpuestosLocales.v10;
using LandaNia.Complementos.IntegranteCoordinado.v10;
using LandaNia.Complementos.LeyendasFiscales.v10;
using LandaNia.Complementos.NotariosPublicos.v10;
using LandaNia.Complementos.PagoEnEspecie.v10;
using LandaNia.Complementos.ServicioParcialConstruccion.v10;
using LandaNia.Complementos.Spei.v10;
using LandaNia.Complementos.TimbreFiscalDigital.v10;
using LandaNia.Complementos.Turista.v10;
using LandaNia.Complementos.ValesDespensa.v10;
using LandaNia.Complementos.VehiculoUsado.v10;
using ZenmeRex.Utilerias;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using pymeClient.utils;
using Schemas.CFDI;
using System;
using System.Linq;
using System.Text;
using System.Xml;
using ZenmeRex.XSD;


namespace ZenmeRex.Reports.XtraReports.Cfdi
{
    public partial class XrFacturaGralCfdi : XtraReport
    {
        /// <summary>
        /// Reads facturaCFDI and writes into dsXml1, so both must be set before it runs. Every
        /// complement is optional, and each block below tests its own node for null before using
        /// it, showing or hiding the matching band. The comprobante itself is read directly, so it
        /// must be present. Bands whose complement is absent are hidden explicitly, so the result
        /// does not depend on their design-time visibility.
        /// </summary>
        private void ImprimeDesdeXml()
        {
            // The third-party band starts hidden. Only a third-party concept complement makes it
            // visible.
            DetailPorCuentaTercero.Visible = false;
            #region Variables temporales para acortar nombres y poder usarlas con mayor facilidad en las propiedades y metodos de dos clases
            // The aliases below only shorten access. Each one is null when the document lacks that
            // complement, and the later blocks rely on that null to hide the related band and skip
            // its tables.
            LandaNia.Cfdi.v32.Comprobante cfdiComprobanteV32 = facturaCFDI.ComprobanteV32;
            // Payroll 1.1 and 1.2 feed the same employee controls and the same TablaNomina table.
            // Further down, 1.1 is tested first in an if/else chain, so when both exist only the
            // 1.1 data is shown.
            Schemas.CFDI.Nomina nomina11 = facturaCFDI.Nomina11;
            LandaNia.Complementos.Nomina.v12.Nomina nomina12 = facturaCFDI.Nomina12;
            // The stamp supplies the UUID, the SAT seal, the original-string text, the certificate
            // number and the stamping date. Without it those fields stay empty and the report name
            // gets no UUID part.
            LandaNia.Complementos.TimbreFiscalDigital.v10.TimbreFiscalDigital timbreFiscalDigitalV10 = facturaCFDI.TimbreFiscalV10;
            Donatarias complementoDonataria = facturaCFDI.ComplementoDonataria;
            // Local taxes are merged into the same totals rows as the federal taxes. Their
            // withholding total also feeds the gross total shown when an estimate or amortization
            // is present.
            LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocales impuestosLocales = facturaCFDI.ImpuestosLocales;
            EstadoDeCuentaCombustible estadoDeCuentaCombustible = facturaCFDI.EstadoDeCuentaCombustible;
            Divisas divisas = facturaCFDI.Divisas;
            LeyendasFiscales leyendasFiscales = facturaCFDI.LeyendasFiscales;
            PFintegranteCoordinado personaFintegranteCoordinado = facturaCFDI.PersonaFintegranteCoordinado;
            TuristaPasajeroExtranjero turistaPasajeroExtranjero = facturaCFDI.TuristaPasajeroExtranjero;
            // Only the SPEI_Tercero list of this node is read further down.
            Complemento_SPEI nomcompspec = facturaCFDI.Spei;
            CFDIRegistroFiscal cfdiRegistroFiscal = facturaCFDI.CfdiRegistroFiscal;
            PagoEnEspecie pagoEnEspecie = facturaCFDI.PagoEnEspecie;
            LandaNia.Complementos.ValesDespensa.v10.ValesDeDespensa valesDeDespensa = facturaCFDI.ValesDespensa;
            parcialesconstruccion parcialesconstruccion = facturaCFDI.ParcialesConstruccion;
            Aerolineas aerolineas = facturaCFDI.Aerolineas;
            VehiculoUsado vehiculoUsado = facturaCFDI.VehiculoUsado;
            Schemas.CFDI.ConsumoDeCombustibles consumoDeCombustibles = facturaCFDI.ConsumoDeCombustibles;
            NotariosPublicos notariosPublicos = facturaCFDI.NotariosPublicos;
            detallista detallista = facturaCFDI.Detallista;
            // The addenda elements are only used as a trigger further down. The ADO data itself is
            // parsed again from the whole comprobante.
            ComprobanteAddenda addenda = facturaCFDI.ComprobanteV32.Addenda;
            // Both INE versions fill the same INE row and the same entity table. The 1.1 block
            // runs second, so when both exist it overwrites the row values taken from 1.0.
            LandaNia.Complementos.Ine.v10.INE ine = facturaCFDI.Ine10;
            LandaNia.Complementos.Ine.v11.INE ine11 = facturaCFDI.Ine11;
            #endregion

            #region Variables
            // Label of the last totals line. It switches to "Total para efecto de pago:" as soon
            // as an estimate or amortization row is added.
            string EstimacionTexto = "Total:";
            // Set when _Estimacion or _Amortizacion is positive. It drops the transferred-tax
            // header row and turns the withholding header position into a gross "Total:" row.
            bool isEstimacionOrAmortizacion = false;
            // A single general row collects the header, totals and stamp data. It is added to the
            // dataset near the end of the method.
            dsXml.ComprobanteGeneralRow rowComprobanteGeneral = dsXml1.ComprobanteGeneral.NewComprobanteGeneralRow();

            // Issuer block text: name and RFC lines, then the address lines, each ended by a
            // newline. The tax regime text is added after it.
            string datosEmpresa = string.Empty;
            #endregion

            // Without an issuer node the logo, the issuer title and the issuer text are all left
            // unset, and the report name gets no issuer RFC part.
            if (cfdiComprobanteV32.Emisor != null)
            {
                // A logo given as bytes takes priority over a logo URL. If neither is set, the
                // picture box is left as it is.
                if (_Logo != null)
                {
                    // The image keeps its MemoryStream open, as ByteArrayToImage requires. Bytes
                    // that are not an image make this throw, which stops the whole fill before any
                    // dataset row is added.
                    xrpbLogoV.Image = ByteArrayToImage(_Logo);
                }
                else
                {
                    if (!string.IsNullOrEmpty(_UrlLogo))
                    {
                        // With only a URL, the picture box is given the address to load from
                        // rather than decoded bytes.
                        xrpbLogoV.ImageUrl = _UrlLogo;
                    }
                }

                // For payroll 1.2 the issuer block is titled "EMISOR". For every other document it
                // is titled with the fiscal-address heading.
                if (nomina12 != null)
                {
                    // This title and DatosEmpresa are the two fields of the general row that
                    // describe the issuer.
                    rowComprobanteGeneral.TituloEmpresa = "EMISOR";
                }
                else
                {
                    rowComprobanteGeneral.TituloEmpresa = "DOMICILIO FISCAL";
                }

                // Appended to whatever _NombreReporte already holds. With issuer RFC R the name so
                // far ends in "R_".
                _NombreReporte += cfdiComprobanteV32.Emisor.rfc + "_";

                if (!string.IsNullOrEmpty(cfdiComprobanteV32.Emisor.nombre))
                {
                    // With a name, the block starts with two lines, name and then RFC, so the
                    // address starts on its own line below them.
                    datosEmpresa += cfdiComprobanteV32.Emisor.nombre + "\n" + cfdiComprobanteV32.Emisor.rfc + "\n";
                }
                else
                {
                    // Without a name only the RFC line is written, so the address follows directly
                    // under it.
                    datosEmpresa += cfdiComprobanteV32.Emisor.rfc + "\n";
                }

                // The fiscal address is optional. Without it, the block holds only the name and
                // RFC lines before the regime text.
                if (cfdiComprobanteV32.Emisor.DomicilioFiscal != null)
                {
                    t_UbicacionFiscal domicilioEmisor = cfdiComprobanteV32.Emisor.DomicilioFiscal;
                    // The street line is written whenever the address exists. An empty or null
                    // street still adds its newline, which leaves an empty line.
                    datosEmpresa += domicilioEmisor.calle + "\n";

                    // Each optional part adds its own labelled line only when it has text, so
                    // missing parts leave no blank lines.
                    if (!string.IsNullOrEmpty(domicilioEmisor.noInterior))
                        datosEmpresa += "No. Interior " + domicilioEmisor.noInterior + "\n";

                    if (!string.IsNullOrEmpty(domicilioEmisor.noExterior))
                        datosEmpresa += "No. Exterior " + domicilioEmisor.noExterior + "\n";

                    if (!string.IsNullOrEmpty(domicilioEmisor.colonia))
                        datosEmpresa += "Col. " + domicilioEmisor.colonia + "\n";

                    // Locality, municipality, state and country share one line, and each of the
                    // first three is followed by a comma. For example, L, M, E and P give
                    // "L,M,E,P". Without a country, the line ends in a comma.
                    if (!string.IsNullOrEmpty(domicilioEmisor.localidad))
                        datosEmpresa += domicilioEmisor.localidad + ",";

                    if (!string.IsNullOrEmpty(domicilioEmisor.municipio))
                        datosEmpresa += domicilioEmisor.municipio + ",";

                    if (!string.IsNullOrEmpty(domicilioEmisor.estado))
                        datosEmpresa += domicilioEmisor.estado + ",";

                    if (!string.IsNullOrEmpty(domicilioEmisor.pais))
                        datosEmpresa += domicilioEmisor.pais;

                    // The postal code goes on a new line after the locality line. Without a postal
                    // code, the block ends without a newline.
                    if (!string.IsNullOrEmpty(domicilioEmisor.codigoPostal))
                        datosEmpresa += "\nC.P. " + domicilioEmisor.codigoPostal;
                }

                // Kept separate so that its last character can be trimmed before it is joined to
                // the issuer text.
                string regimenFiscal = "";
                if (cfdiComprobanteV32.Emisor.RegimenFiscal != null)
                {
                    regimenFiscal += "\n \nRÉGIMEN FISCAL:\n";
                    // Each tax regime is joined with a comma, and the trailing comma is then cut
                    // off. If the regime array is empty, the cut removes the last newline of the
                    // header instead.
                    for (int i = 0; i < cfdiComprobanteV32.Emisor.RegimenFiscal.Count(); i++)
                    {
                        // With regimes R1 and R2 the text ends "R1,R2," before the trim and
                        // "R1,R2" after it.
                        regimenFiscal += cfdiComprobanteV32.Emisor.RegimenFiscal[i].Regimen + ",";
                    }

                    if (!string.IsNullOrEmpty(regimenFiscal))
                        regimenFiscal = regimenFiscal.Substring(0, regimenFiscal.Length - 1);
                }
                // Written once here. The payroll 1.2 lines below are appended to this same field.
                rowComprobanteGeneral.DatosEmpresa = datosEmpresa + regimenFiscal;

                // Payroll 1.2 issuer data is added only when the payroll complement has its own
                // Emisor node. Each item starts on a new line.
                if (nomina12 != null && nomina12.Emisor != null)
                {
                    if (!string.IsNullOrEmpty(nomina12.Emisor.Curp))
                        rowComprobanteGeneral.DatosEmpresa += "\nCURP: " + nomina12.Emisor.Curp;

                    if (!string.IsNullOrEmpty(nomina12.Emisor.RegistroPatronal))
                        rowComprobanteGeneral.DatosEmpresa += "\nRegistro patronal: " + nomina12.Emisor.RegistroPatronal;

                    if (!string.IsNullOrEmpty(nomina12.Emisor.RfcPatronOrigen))
                        rowComprobanteGeneral.DatosEmpresa += "\nRFC patrón origen: " + nomina12.Emisor.RfcPatronOrigen;

                    // The SNCF entity line gives the resource origin as its enum description. When
                    // a positive own amount is set, that amount follows on the same line.
                    if (nomina12.Emisor.EntidadSNCF != null)
                    {
                        rowComprobanteGeneral.DatosEmpresa += "\nOrigen del recurso: " +
                            EnumUtils<LandaNia.Complementos.Nomina.v12.c_OrigenRecurso>.GetDescription(nomina12.Emisor.EntidadSNCF.OrigenRecurso) + " ";

                        // Both the Specified flag and a value above zero are required, so a
                        // specified 0 prints nothing. The amount uses the decimal's default text,
                        // not FormatoCantidades.
                        if (nomina12.Emisor.EntidadSNCF.MontoRecursoPropioSpecified && nomina12.Emisor.EntidadSNCF.MontoRecursoPropio > 0)
                            rowComprobanteGeneral.DatosEmpresa += "Monto propio: $ " + nomina12.Emisor.EntidadSNCF.MontoRecursoPropio;
                    }
                }
            }

            // Branch text, filled only when the issuer has an ExpedidoEn node.
            string sucursal = string.Empty;


            // If the issuer has a branch address, it is shown with the place of issue added below
            // it. Otherwise only the place of issue is shown, under its own title.
            if (cfdiComprobanteV32.Emisor != null && cfdiComprobanteV32.Emisor.ExpedidoEn != null)
            {
                // Title and text of the second header block. When neither branch below sets them,
                // the row keeps its defaults for these two columns.
                rowComprobanteGeneral.TituloSucursal = "EXPEDIDO EN";
                // The branch address is built with the same rules as the issuer address, one
                // labelled line per part that has text.
                t_Ubicacion expedidoEn = cfdiComprobanteV32.Emisor.ExpedidoEn;
                sucursal += expedidoEn.calle + "\n";

                if (!string.IsNullOrEmpty(expedidoEn.noInterior))
                    sucursal += "No. Interior " + expedidoEn.noInterior + "\n";

                if (!string.IsNullOrEmpty(expedidoEn.noExterior))
                    sucursal += "No. Exterior " + expedidoEn.noExterior + "\n";

                // Unlike the issuer address, the branch colony has no "Col." prefix.
                if (!string.IsNullOrEmpty(expedidoEn.colonia))
                    sucursal += expedidoEn.colonia + "\n";

                if (!string.IsNullOrEmpty(expedidoEn.localidad))
                    sucursal += expedidoEn.localidad + ",";

                if (!string.IsNullOrEmpty(expedidoEn.municipio))
                    sucursal += expedidoEn.municipio + ",";

                if (!string.IsNullOrEmpty(expedidoEn.estado))
                    sucursal += expedidoEn.estado + ",";

                if (!string.IsNullOrEmpty(expedidoEn.pais))
                    sucursal += expedidoEn.pais;

                if (!string.IsNullOrEmpty(expedidoEn.codigoPostal))
                    sucursal += "\nC.P. " + expedidoEn.codigoPostal;
                // The branch text is stored before the place of issue is appended to the same
                // column.
                rowComprobanteGeneral.DatosSucursal = sucursal;

                if (!string.IsNullOrEmpty(cfdiComprobanteV32.LugarExpedicion))
                {
                    // The place of issue follows a newline, a space and another newline, so it
                    // sits under a line that holds only a space.
                    rowComprobanteGeneral.DatosSucursal += "\n \n LUGAR DE EXPEDICIÓN: " + cfdiComprobanteV32.LugarExpedicion;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(cfdiComprobanteV32.LugarExpedicion))
                {
                    // Without a branch node the place of issue fills the block alone, under its
                    // own title. With neither value, the block stays unset.
                    rowComprobanteGeneral.TituloSucursal = "LUGAR DE EXPEDICIÓN";
                    rowComprobanteGeneral.DatosSucursal = cfdiComprobanteV32.LugarExpedicion;
                }
            }

            // Receiver data goes straight to three sets of labels, one per layout, rather than to
            // the dataset row.
            if (cfdiComprobanteV32.Receptor != null)
            {
                // Second part of the report name. An empty or null RFC still adds the underscore.
                _NombreReporte += cfdiComprobanteV32.Receptor.rfc + "_";
                if (!String.IsNullOrEmpty(cfdiComprobanteV32.Receptor.nombre))
                {
                    // The same receiver name goes to the long and short payroll layouts and to the
                    // client layout.
                    xrNombreTraba.Text = cfdiComprobanteV32.Receptor.nombre;
                    xrNombreTrabaC.Text = cfdiComprobanteV32.Receptor.nombre;
                    lbRazonCte.Text = cfdiComprobanteV32.Receptor.nombre;
                }
                else
                {
                    // Clearing the labels here keeps design-time text from showing when the
                    // receiver has no name.
                    xrNombreTraba.Text = "";
                    xrNombreTrabaC.Text = "";
                    lbRazonCte.Text = "";
                }


                // With an empty RFC, the three RFC labels keep their current text. The QR payload
                // later reads xrRFC, so it carries that same text.
                if (!String.IsNullOrEmpty(cfdiComprobanteV32.Receptor.rfc))
                {
                    xrRFC.Text = cfdiComprobanteV32.Receptor.rfc;
                    xrRFCC.Text = cfdiComprobanteV32.Receptor.rfc;
                    lbRfcCte.Text = cfdiComprobanteV32.Receptor.rfc;
                }


                // The receiver address is built on one line with spaces, unlike the multi-line
                // issuer and branch blocks.
                if (cfdiComprobanteV32.Receptor.Domicilio != null)
                {
                    t_Ubicacion domicilio = cfdiComprobanteV32.Receptor.Domicilio;
                    // The text starts with the street and a space. Each following part adds its
                    // own spacing, so double spaces appear between some parts.
                    xrDireccionR.Text = domicilio.calle + " ";

                    if (!String.IsNullOrEmpty(domicilio.noInterior))
                        xrDireccionR.Text += " No. Interior " + domicilio.noInterior;

                    if (!String.IsNullOrEmpty(domicilio.noExterior))
                        xrDireccionR.Text += " No. Exterior " + domicilio.noExterior + " ";

                    if (!String.IsNullOrEmpty(domicilio.colonia))
                        xrDireccionR.Text += " Col. " + domicilio.colonia + " ";

                    if (!String.IsNullOrEmpty(domicilio.localidad))
                        xrDireccionR.Text += domicilio.localidad + ",";

                    if (!String.IsNullOrEmpty(domicilio.municipio))
                        xrDireccionR.Text += domicilio.municipio + ",";

                    if (!String.IsNullOrEmpty(domicilio.estado))
                        xrDireccionR.Text += domicilio.estado + ",";

                    if (!String.IsNullOrEmpty(domicilio.pais))
                        xrDireccionR.Text += domicilio.pais;

                    // The postal code stays on the same line, after " C.P. ".
                    if (!String.IsNullOrEmpty(domicilio.codigoPostal))
                        xrDireccionR.Text += " C.P. " + domicilio.codigoPostal;
                }
                else
                {
                    // With no address the text is cleared, so the two copies below are empty too.
                    xrDireccionR.Text = "";
                }
            }
            // The receiver address is copied to the other two layouts even when Receptor is null.
            // In that case it copies whatever xrDireccionR already holds.
            lbDireccionCte.Text = xrDireccionR.Text;
            xrDireccionRC.Text = xrDireccionR.Text;


            // The slashes in this custom format are replaced by the current culture's date
            // separator, so the text depends on the culture. For example, 14:07:09 on day 5 of
            // month 3 gives "05/03/yyyy 14:07:09" where that separator is a slash.
            rowComprobanteGeneral.FechaComprobante = cfdiComprobanteV32.fecha.ToString("dd/MM/yyyy HH:mm:ss");
            // Stored as the raw attribute text. No description lookup is done for it.
            rowComprobanteGeneral.FormaDePago = cfdiComprobanteV32.formaDePago;
            // Series and folio are joined without a separator. For example, series "A" and folio
            // "123" give "A123", and with neither the text stays empty.
            rowComprobanteGeneral.FolioInterno = "";
            if (!String.IsNullOrEmpty(cfdiComprobanteV32.serie))
            {
                rowComprobanteGeneral.FolioInterno += cfdiComprobanteV32.serie;
            }

            if (!String.IsNullOrEmpty(cfdiComprobanteV32.folio))
            {
                rowComprobanteGeneral.FolioInterno += cfdiComprobanteV32.folio;
            }

            // The report name is built step by step as
            // issuerRfc_receiverRfc_seriesFolio_UUID_date. Each part adds its own trailing "_",
            // and missing parts are skipped.
            _NombreReporte += rowComprobanteGeneral.FolioInterno + "_";
            // A single ComprobanteNomina row with id 1 is created. Every item row sets Nomina = 1
            // to point to it.
            dsXml.ComprobanteNominaRow rowComp = dsXml1.ComprobanteNomina.NewComprobanteNominaRow();
            // The nomina row is added before any item row, so every item row can point to id 1.
            rowComp.IdNomina = 1;
            dsXml1.ComprobanteNomina.Rows.Add(rowComp);
            // Any type other than egreso or traslado is shown as Ingreso. The same text is used in
            // the fiscal legend further down.
            string tipoComprobante = "Ingreso";
            if (cfdiComprobanteV32.tipoDeComprobante == ComprobanteTipoDeComprobante.egreso) tipoComprobante = "Egreso";
            if (cfdiComprobanteV32.tipoDeComprobante == ComprobanteTipoDeComprobante.traslado) tipoComprobante = "Traslado";
            // Both totals tables are emptied first, so that calling this again does not stack rows
            // from an earlier run.
            tablaTotalesH.Rows.Clear();
            // Both tables are cleared even though only the Egreso branch refills tablaTotalesH.
            tablaTotalesV.Rows.Clear();

            // Working row and cell. Each block below assigns new instances before filling them.
            XRTableRow tablaRow = new XRTableRow();
            XRTableCell tablaCell = new XRTableCell();
            // Egreso fills both tablaTotalesH and tablaTotalesV, row for row. Ingreso and Traslado
            // below fill only tablaTotalesV. Any row added here has to be added to both tables, or
            // the two layouts will differ.
            if (tipoComprobante.Equals("Egreso"))
            {
                // Estimate and amortization amounts come from fields of the report, not from the
                // document. Zero or negative values add no row.
                if (_Estimacion > 0 || _Amortizacion > 0)
                {
                    // Once set, this flag also changes the tax header rows further down in this
                    // branch.
                    isEstimacionOrAmortizacion = true;
                    if (_Estimacion > 0)
                    {
                        tablaRow = new XRTableRow();
                        tablaCell = new XRTableCell();
                        tablaCell.Text = "Estimacion(    ): ";
                        tablaCell.TextAlignment = TextAlignment.MiddleRight;
                        tablaRow.Cells.Add(tablaCell);
                        tablaCell = new XRTableCell();
                        // Every totals amount goes through FormatoCantidades, so all totals share
                        // one number format.
                        tablaCell.Text = FormatoCantidades(_Estimacion);
                        tablaCell.TextAlignment = TextAlignment.MiddleRight;
                        tablaRow.Cells.Add(tablaCell);
                        // The horizontal copy is added first. The vertical copy below is built
                        // again from new objects instead of reusing these.
                        tablaTotalesH.Rows.Add(tablaRow);

                        tablaRow = new XRTableRow();
                        tablaCell = new XRTableCell();
                        tablaCell.Text = "Estimacion(    ): ";
                        tablaCell.TextAlignment = TextAlignment.MiddleRight;
                        tablaRow.Cells.Add(tablaCell);
                        tablaCell = new XRTableCell();
                        tablaCell.Text = FormatoCantidades(_Estimacion);
                        tablaCell.TextAlignment = TextAlignment.MiddleRight;
                        tablaRow.Cells.Add(tablaCell);
                        tablaTotalesV.Rows.Add(tablaRow);
                        // The final total line takes this label whenever an estimate or
                        // amortization row appears. Otherwise it keeps the default "Total:".
                        EstimacionTexto = "Total para efecto de pago:";
                    }

                    // Amortization follows the estimate row. For example, estimate 500 and
                    // amortization 200 give two rows above Subtotal, in that order.
                    if (_Amortizacion > 0)
                    {
                        tablaRow = new XRTableRow();
                        tablaCell = new XRTableCell();
                        tablaCell.Text = "Amortización(    ): ";
                        tablaCell.TextAlignment = TextAlignment.MiddleRight;
                        tablaRow.Cells.Add(tablaCell);
                        tablaCell = new XRTableCell();
                        tablaCell.Text = FormatoCantidades(_Amortizacion);
                        tablaCell.TextAlignment = TextAlignment.MiddleRight;
                        tablaRow.Cells.Add(tablaCell);
                        tablaTotalesH.Rows.Add(tablaRow);

                        tablaRow = new XRTableRow();
                        tablaCell = new XRTableCell();
                        tablaCell.Text = "Amortización(    ): ";
                        tablaCell.TextAlignment = TextAlignment.MiddleRight;
                        tablaRow.Cells.Add(tablaCell);
                        tablaCell = new XRTableCell();
                        tablaCell.Text = FormatoCantidades(_Amortizacion);
                        tablaCell.TextAlignment = TextAlignment.MiddleRight;
                        tablaRow.Cells.Add(tablaCell);
                        tablaTotalesV.Rows.Add(tablaRow);
                        EstimacionTexto = "Total para efecto de pago:";
                    }
                }

                // Subtotal and discount rows are always printed for Egreso, even when the discount
                // is zero.
                tablaRow = new XRTableRow();
                tablaCell = new XRTableCell();
                tablaCell.Text = "Subtotal: ";
                tablaCell.TextAlignment = TextAlignment.MiddleRight;
                tablaRow.Cells.Add(tablaCell);
                tablaCell = new XRTableCell();
                tablaCell.Text = FormatoCantidades(cfdiComprobanteV32.subTotal);
                tablaCell.TextAlignment = TextAlignment.MiddleRight;
                tablaRow.Cells.Add(tablaCell);
                tablaTotalesH.Rows.Add(tablaRow);

                tablaRow = new XRTableRow();
                tablaCell = new XRTableCell();
                tablaCell.Text = "Subtotal: ";
                tablaCell.TextAlignment = TextAlignment.MiddleRight;
                tablaRow.Cells.Add(tablaCell);
                tablaCell = new XRTableCell();
                tablaCell.Text = FormatoCantidades(cfdiComprobanteV32.subTotal);
                tablaCell.TextAlignment = TextAlignment.MiddleRight;
                tablaRow.Cells.Add(tablaCell);
                tablaTotalesV.Rows.Add(tablaRow);


                tablaRow = new XRTableRow();
                tablaCell = new XRTableCell();
                tablaCell.Text = "Descuento:";
                tablaCell.TextAlignment = TextAlignment.MiddleRight;
                tablaRow.Cells.Add(tablaCell);
                tablaCell = new XRTableCell();
                tablaCell.Text = FormatoCantidades(cfdiComprobanteV32.descuento);
                tablaCell.TextAlignment = TextAlignment.MiddleRight;
                tablaRow.Cells.Add(tablaCell);
                tablaTotalesH.Rows.Add(tablaRow);

                tablaRow = new XRTableRow();
                tablaCell = new XRTableCell();
                tablaCell.Text = "Descuento:";
                tablaCell.TextAlignment = TextAlignment.MiddleRight;
                tablaRow.Cells.Add(tablaCell);
                tablaCell = new XRTableCell();
                tablaCell.Text = FormatoCantidades(cfdiComprobanteV32.descuento);
                tablaCell.TextAlignment = TextAlignment.MiddleRight;
                tablaRow.Cells.Add(tablaCell);
                tablaTotalesV.Rows.Add(tablaRow);


                // The transferred-tax header is shown when federal or local transfers exist. A
                // document with only local transfers still gets it.
                if ((cfdiComprobanteV32.Impuestos != null && cfdiComprobanteV32.Impuestos.Traslados != null) || (impuestosLocales != null && impuestosLocales.TrasladosLocales != null))
                {
                    // When an estimate or amortization is shown, the "Impuestos Trasladados"
                    // header row is left out and the tax lines follow the discount row directly.
                    if (!isEstimacionOrAmortizacion)
                    {
                        tablaRow = new XRTableRow();
                        tablaCell = new XRTableCell();
                        tablaCell.Text = "Impuestos Trasladados";
                        tablaCell.TextAlignment = TextAlignment.MiddleCenter;
                        tablaRow.Cells.Add(tablaCell);
                        tablaRow.Cells.Add(tablaCell);
                        tablaTotalesH.Rows.Add(tablaRow);

                        tablaRow = new XRTableRow();
                        tablaCell = new XRTableCell();
                        tablaCell.Text = "Impuestos Trasladados";
                        tablaCell.TextAlignment = TextAlignment.MiddleCenter;
                        tablaRow.Cells.Add(tablaCell);
                        tablaRow.Cells.Add(tablaCell);
                        tablaTotalesV.Rows.Add(tablaRow);
                    }
                }

                if (cfdiComprobanteV32.Impuestos != null)
                {
                    if (cfdiComprobanteV32.Impuestos.Traslados != null)
                    {
                        // Each federal transfer becomes one row labelled with tax and rate. For
                        // example, tax "IVA" with rate 16.00 gives "IVA 16.00%:", followed by the
                        // formatted importe.
                        foreach (var traslado in cfdiComprobanteV32.Impuestos.Traslados)
                        {
                            tablaRow = new XRTableRow();
                            tablaCell = new XRTableCell();
                            tablaCell.Text = traslado.impuesto + " " + traslado.tasa + "%:";
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaCell = new XRTableCell();
                            tablaCell.Text = FormatoCantidades(traslado.importe);
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaTotalesH.Rows.Add(tablaRow);

                            tablaRow = new XRTableRow();
                            tablaCell = new XRTableCell();
                            tablaCell.Text = traslado.impuesto + " " + traslado.tasa + "%:";
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaCell = new XRTableCell();
                            tablaCell.Text = FormatoCantidades(traslado.importe);
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaTotalesV.Rows.Add(tablaRow);
                        }
                    }
                }

                // Local transfers follow the federal ones in the same list and use the same "name
                // rate%:" label.
                if (impuestosLocales != null)
                {
                    if (impuestosLocales.TrasladosLocales != null)
                    {
                        foreach (var trasladoLocal in impuestosLocales.TrasladosLocales)
                        {
                            tablaRow = new XRTableRow();
                            tablaCell = new XRTableCell();
                            // For example, local tax X at rate 3 gives the label "X 3%:".
                            tablaCell.Text = trasladoLocal.ImpLocTrasladado + " " + trasladoLocal.TasadeTraslado + "%:";
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaCell = new XRTableCell();
                            tablaCell.Text = FormatoCantidades(trasladoLocal.Importe);
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaTotalesH.Rows.Add(tablaRow);

                            tablaRow = new XRTableRow();
                            tablaCell = new XRTableCell();
                            tablaCell.Text = trasladoLocal.ImpLocTrasladado + " " + trasladoLocal.TasadeTraslado + "%:";
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaCell = new XRTableCell();
                            tablaCell.Text = FormatoCantidades(trasladoLocal.Importe);
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaTotalesV.Rows.Add(tablaRow);
                        }
                    }
                }

                // This position holds either the withholding header or, when an estimate is shown,
                // the gross total row. It is reached when federal or local withholdings exist.
                if ((cfdiComprobanteV32.Impuestos != null && cfdiComprobanteV32.Impuestos.Retenciones != null) || (impuestosLocales != null && impuestosLocales.RetencionesLocales != null))
                {
                    tablaRow = new XRTableRow();
                    tablaCell = new XRTableCell();
                    // In the estimate or amortization case, this position shows the gross "Total:"
                    // row instead of the "Impuestos Retenidos" header.
                    if (isEstimacionOrAmortizacion)
                    {
                        Decimal totalEx = 0;
                        // When an estimate or amortization is shown, this "Total:" line adds back
                        // the withheld taxes, federal plus local. For example, total 1000, federal
                        // withholdings 100 and local withholdings 20 give 1120. The final line
                        // then shows the document total 1000 as "Total para efecto de pago:".
                        totalEx = cfdiComprobanteV32.total
                                  + (cfdiComprobanteV32.Impuestos != null ? cfdiComprobanteV32.Impuestos.totalImpuestosRetenidos : 0)
                                  + (impuestosLocales != null ? impuestosLocales.TotaldeRetenciones : 0);

                        tablaRow = new XRTableRow();
                        tablaCell = new XRTableCell();
                        tablaCell.Text = "Total:";
                        tablaCell.TextAlignment = TextAlignment.MiddleRight;
                        tablaRow.Cells.Add(tablaCell);
                        tablaCell = new XRTableCell();
                        tablaCell.Text = FormatoCantidades(totalEx);
                        tablaCell.TextAlignment = TextAlignment.MiddleRight;
                        tablaRow.Cells.Add(tablaCell);
                        tablaTotalesH.Rows.Add(tablaRow);

                        tablaRow = new XRTableRow();
                        tablaCell = new XRTableCell();
                        tablaCell.Text = "Total:";
                        tablaCell.TextAlignment = TextAlignment.MiddleRight;
                        tablaRow.Cells.Add(tablaCell);
                        tablaCell = new XRTableCell();
                        tablaCell.Text = FormatoCantidades(totalEx);
                        tablaCell.TextAlignment = TextAlignment.MiddleRight;
                        tablaRow.Cells.Add(tablaCell);
                        tablaTotalesV.Rows.Add(tablaRow);
                    }
                    else
                    {
                        tablaCell.Text = "Impuestos Retenidos";
                        tablaCell.TextAlignment = TextAlignment.MiddleCenter;
                        tablaRow.Cells.Add(tablaCell);
                        tablaRow.Cells.Add(tablaCell);
                        tablaTotalesH.Rows.Add(tablaRow);

                        tablaCell.Text = "Impuestos Retenidos";
                        tablaCell.TextAlignment = TextAlignment.MiddleCenter;
                        tablaRow.Cells.Add(tablaCell);
                        tablaRow.Cells.Add(tablaCell);
                        tablaTotalesV.Rows.Add(tablaRow);
                    }
                }

                if (cfdiComprobanteV32.Impuestos != null)
                {
                    if (cfdiComprobanteV32.Impuestos.Retenciones != null)
                    {
                        // Federal withholdings show only the tax name, with no rate, followed by
                        // the amount.
                        foreach (var retencion in cfdiComprobanteV32.Impuestos.Retenciones)
                        {
                            tablaRow = new XRTableRow();
                            tablaCell = new XRTableCell();
                            tablaCell.Text = retencion.impuesto + ":";
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaCell = new XRTableCell();
                            tablaCell.Text = FormatoCantidades(retencion.importe);
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaTotalesH.Rows.Add(tablaRow);

                            tablaRow = new XRTableRow();
                            tablaCell = new XRTableCell();
                            tablaCell.Text = retencion.impuesto + ":";
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaCell = new XRTableCell();
                            tablaCell.Text = FormatoCantidades(retencion.importe);
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaTotalesV.Rows.Add(tablaRow);
                        }
                    }
                }

                if (impuestosLocales != null)
                {
                    if (impuestosLocales.RetencionesLocales != null)
                    {
                        foreach (var retencionLocal in impuestosLocales.RetencionesLocales)
                        {
                            tablaRow = new XRTableRow();
                            tablaCell = new XRTableCell();


                            // Local withholdings are labelled by a case-insensitive text match on
                            // their name. Names containing "2 al millar" get " CMIC:", names
                            // containing "5 al millar" get " SFP:", and any other name shows its
                            // rate in parentheses. The match only looks at the text, not at the
                            // rate value.
                            if (retencionLocal.ImpLocRetenido.ToLower().Contains("2 al millar"))
                            {
                                tablaCell.Text = retencionLocal.ImpLocRetenido + " CMIC:";
                            }
                            else if (retencionLocal.ImpLocRetenido.ToLower().Contains("5 al millar"))
                            {
                                tablaCell.Text = retencionLocal.ImpLocRetenido + " SFP:";
                            }
                            else
                            {
                                tablaCell.Text = retencionLocal.ImpLocRetenido + " (" + retencionLocal.TasadeRetencion +
                                                 "):";
                            }

                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaCell = new XRTableCell();
                            tablaCell.Text = FormatoCantidades(retencionLocal.Importe);
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaTotalesH.Rows.Add(tablaRow);

                            tablaRow = new XRTableRow();
                            tablaCell = new XRTableCell();

                            if (retencionLocal.ImpLocRetenido.ToLower().Contains("2 al millar"))
                            {
                                tablaCell.Text = retencionLocal.ImpLocRetenido + " CMIC:";
                            }
                            else if (retencionLocal.ImpLocRetenido.ToLower().Contains("5 al millar"))
                            {
                                tablaCell.Text = retencionLocal.ImpLocRetenido + " SFP:";
                            }
                            else
                            {
                                tablaCell.Text = retencionLocal.ImpLocRetenido + " (" + retencionLocal.TasadeRetencion +
                                                 "):";
                            }

                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaCell = new XRTableCell();
                            tablaCell.Text = FormatoCantidades(retencionLocal.Importe);
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaTotalesV.Rows.Add(tablaRow);
                        }
                    }
                }

                // The last row always shows the document total, labelled "Total:" or "Total para
                // efecto de pago:" according to the estimate rows above.
                tablaRow = new XRTableRow();
                tablaCell = new XRTableCell();
                tablaCell.Text = EstimacionTexto;
                tablaCell.TextAlignment = TextAlignment.MiddleRight;
                tablaRow.Cells.Add(tablaCell);
                tablaCell = new XRTableCell();
                tablaCell.Text = FormatoCantidades(cfdiComprobanteV32.total);
                tablaCell.TextAlignment = TextAlignment.MiddleRight;
                tablaRow.Cells.Add(tablaCell);
                tablaTotalesH.Rows.Add(tablaRow);

                tablaRow = new XRTableRow();
                tablaCell = new XRTableCell();
                tablaCell.Text = EstimacionTexto;
                tablaCell.TextAlignment = TextAlignment.MiddleRight;
                tablaRow.Cells.Add(tablaCell);
                tablaCell = new XRTableCell();
                tablaCell.Text = FormatoCantidades(cfdiComprobanteV32.total);
                tablaCell.TextAlignment = TextAlignment.MiddleRight;
                tablaRow.Cells.Add(tablaCell);
                tablaTotalesV.Rows.Add(tablaRow);
            }
            else if (tipoComprobante.Equals("Ingreso") || tipoComprobante.Equals("Traslado"))
            {
                // Same estimate and amortization rows as for Egreso, but written to the vertical
                // table only.
                if (_Estimacion > 0 || _Amortizacion > 0)
                {
                    isEstimacionOrAmortizacion = true;
                    if (_Estimacion > 0)
                    {
                        tablaRow = new XRTableRow();
                        tablaCell = new XRTableCell();
                        tablaCell.Text = "Estimacion(    ): ";
                        tablaCell.TextAlignment = TextAlignment.MiddleRight;
                        tablaRow.Cells.Add(tablaCell);
                        tablaCell = new XRTableCell();
                        tablaCell.Text = FormatoCantidades(_Estimacion);
                        tablaCell.TextAlignment = TextAlignment.MiddleRight;
                        tablaRow.Cells.Add(tablaCell);
                        tablaTotalesV.Rows.Add(tablaRow);
                        EstimacionTexto = "Total para efecto de pago:";
                    }

                    if (_Amortizacion > 0)
                    {
                        tablaRow = new XRTableRow();
                        tablaCell = new XRTableCell();
                        tablaCell.Text = "Amortización(    ): ";
                        tablaCell.TextAlignment = TextAlignment.MiddleRight;
                        tablaRow.Cells.Add(tablaCell);
                        tablaCell = new XRTableCell();
                        tablaCell.Text = FormatoCantidades((_Amortizacion));
                        tablaCell.TextAlignment = TextAlignment.MiddleRight;
                        tablaRow.Cells.Add(tablaCell);
                        tablaTotalesV.Rows.Add(tablaRow);
                        EstimacionTexto = "Total para efecto de pago:";
                    }
                }

                // From here the Ingreso and Traslado rows repeat the Egreso sequence, one row per
                // item, in tablaTotalesV only.
                tablaRow = new XRTableRow();
                tablaCell = new XRTableCell();
                tablaCell.Text = "Subtotal: ";
                tablaCell.TextAlignment = TextAlignment.MiddleRight;
                tablaRow.Cells.Add(tablaCell);
                tablaCell = new XRTableCell();
                tablaCell.Text = FormatoCantidades(cfdiComprobanteV32.subTotal);
                tablaCell.TextAlignment = TextAlignment.MiddleRight;
                tablaRow.Cells.Add(tablaCell);
                tablaTotalesV.Rows.Add(tablaRow);

                tablaRow = new XRTableRow();
                tablaCell = new XRTableCell();
                tablaCell.Text = "Descuento:";
                tablaCell.TextAlignment = TextAlignment.MiddleRight;
                tablaRow.Cells.Add(tablaCell);
                tablaCell = new XRTableCell();
                tablaCell.Text = FormatoCantidades(cfdiComprobanteV32.descuento);
                tablaCell.TextAlignment = TextAlignment.MiddleRight;
                tablaRow.Cells.Add(tablaCell);
                tablaTotalesV.Rows.Add(tablaRow);

                if ((cfdiComprobanteV32.Impuestos != null && cfdiComprobanteV32.Impuestos.Traslados != null) || (impuestosLocales != null && impuestosLocales.TrasladosLocales != null))
                {
                    if (!isEstimacionOrAmortizacion)
                    {
                        tablaRow = new XRTableRow();
                        tablaCell = new XRTableCell();
                        tablaCell.Text = "Impuestos Trasladados";
                        tablaCell.TextAlignment = TextAlignment.MiddleCenter;
                        tablaRow.Cells.Add(tablaCell);
                        tablaRow.Cells.Add(tablaCell);
                        tablaTotalesV.Rows.Add(tablaRow);
                    }
                }

                if (cfdiComprobanteV32.Impuestos != null)
                {
                    if (cfdiComprobanteV32.Impuestos.Traslados != null)
                    {
                        // Federal transfers give the same "tax rate%:" rows as in the Egreso
                        // branch.
                        foreach (ComprobanteImpuestosTrasladosTraslado trasladoV32 in cfdiComprobanteV32.Impuestos.Traslados)
                        {
                            tablaRow = new XRTableRow();
                            tablaCell = new XRTableCell();
                            tablaCell.Text = trasladoV32.impuesto + " " + trasladoV32.tasa + "%:";
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaCell = new XRTableCell();
                            tablaCell.Text = FormatoCantidades(trasladoV32.importe);
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaTotalesV.Rows.Add(tablaRow);
                        }
                    }
                }

                if (impuestosLocales != null)
                {
                    if (impuestosLocales.TrasladosLocales != null)
                    {
                        foreach (ImpuestosLocalesTrasladosLocales trasladoLocal in impuestosLocales.TrasladosLocales)
                        {
                            tablaRow = new XRTableRow();
                            tablaCell = new XRTableCell();
                            tablaCell.Text = trasladoLocal.ImpLocTrasladado + " " + trasladoLocal.TasadeTraslado + "%:";
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaCell = new XRTableCell();
                            tablaCell.Text = FormatoCantidades(trasladoLocal.Importe);
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaTotalesV.Rows.Add(tablaRow);
                        }
                    }
                }

                if ((cfdiComprobanteV32.Impuestos != null && cfdiComprobanteV32.Impuestos.Retenciones != null) || (impuestosLocales != null && impuestosLocales.RetencionesLocales != null))
                {
                    tablaRow = new XRTableRow();
                    tablaCell = new XRTableCell();

                    if (isEstimacionOrAmortizacion)
                    {
                        Decimal totalEx = 0;
                        // This is the same gross-before-withholding total as in the Egreso branch.
                        // A missing Impuestos or ImpuestosLocales node counts as 0.
                        totalEx = cfdiComprobanteV32.total
                                  + (cfdiComprobanteV32.Impuestos != null ? cfdiComprobanteV32.Impuestos.totalImpuestosRetenidos : 0)
                                  + (impuestosLocales != null ? impuestosLocales.TotaldeRetenciones : 0);


                        tablaRow = new XRTableRow();
                        tablaCell = new XRTableCell();
                        tablaCell.Text = "Total:";
                        tablaCell.TextAlignment = TextAlignment.MiddleRight;
                        tablaRow.Cells.Add(tablaCell);
                        tablaCell = new XRTableCell();
                        tablaCell.Text = FormatoCantidades(totalEx);
                        tablaCell.TextAlignment = TextAlignment.MiddleRight;
                        tablaRow.Cells.Add(tablaCell);
                        tablaTotalesV.Rows.Add(tablaRow);
                    }
                    else
                    {
                        tablaCell.Text = "Impuestos Retenidos";
                        tablaCell.TextAlignment = TextAlignment.MiddleCenter;
                        tablaRow.Cells.Add(tablaCell);
                        tablaRow.Cells.Add(tablaCell);
                        tablaTotalesV.Rows.Add(tablaRow);
                    }
                }

                if (cfdiComprobanteV32.Impuestos != null)
                {
                    if (cfdiComprobanteV32.Impuestos.Retenciones != null)
                    {
                        foreach (var retencion in cfdiComprobanteV32.Impuestos.Retenciones)
                        {
                            tablaRow = new XRTableRow();
                            tablaCell = new XRTableCell();
                            tablaCell.Text = retencion.impuesto + ":";
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaCell = new XRTableCell();
                            tablaCell.Text = FormatoCantidades(retencion.importe);
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaTotalesV.Rows.Add(tablaRow);
                        }
                    }
                }

                if (impuestosLocales != null)
                {
                    if (impuestosLocales.RetencionesLocales != null)
                    {
                        // Local withholdings are labelled by the same text match as in the Egreso
                        // branch.
                        foreach (var retencionLocal in impuestosLocales.RetencionesLocales)
                        {
                            tablaRow = new XRTableRow();
                            tablaCell = new XRTableCell();

                            if (retencionLocal.ImpLocRetenido.ToLower().Contains("2 al millar"))
                            {
                                tablaCell.Text = retencionLocal.ImpLocRetenido + " CMIC:";
                            }
                            else if (retencionLocal.ImpLocRetenido.ToLower().Contains("5 al millar"))
                            {
                                tablaCell.Text = retencionLocal.ImpLocRetenido + " SFP:";
                            }
                            else
                            {
                                tablaCell.Text = retencionLocal.ImpLocRetenido + " (" + retencionLocal.TasadeRetencion +
                                                 "):";
                            }

                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaCell = new XRTableCell();
                            tablaCell.Text = FormatoCantidades(retencionLocal.Importe);
                            tablaCell.TextAlignment = TextAlignment.MiddleRight;
                            tablaRow.Cells.Add(tablaCell);
                            tablaTotalesV.Rows.Add(tablaRow);
                        }
                    }
                }

                // Final row with the document total. Its label was set by the estimate checks
                // above.
                tablaRow = new XRTableRow();
                tablaCell = new XRTableCell();
                tablaCell.Text = EstimacionTexto;
                tablaCell.TextAlignment = TextAlignment.MiddleRight;
                tablaRow.Cells.Add(tablaCell);
                tablaCell = new XRTableCell();
                tablaCell.Text = FormatoCantidades(cfdiComprobanteV32.total);
                tablaCell.TextAlignment = TextAlignment.MiddleRight;
                tablaRow.Cells.Add(tablaCell);
                tablaTotalesV.Rows.Add(tablaRow);
            }


            // An empty payment method is shown as "Efectivo". Otherwise the description property
            // is shown, not the raw code.
            if (String.IsNullOrEmpty(cfdiComprobanteV32.metodoDePago))
            {
                // The fallback text is fixed, not read from the document.
                rowComprobanteGeneral.MetodoDePago = "Efectivo";
            }
            else
            {
                // The shown text is metodoPagoDescripcion, a property of the comprobante object,
                // while the emptiness test is made on metodoDePago.
                rowComprobanteGeneral.MetodoDePago = cfdiComprobanteV32.metodoPagoDescripcion;
            }

            // The total in words is built with this converter and stored in TotalPagarLetra.
            ZenmeRex.Utilerias.Numalet convLetra = new ZenmeRex.Utilerias.Numalet();
            // The decimal part is printed with a mask like "00/100 M.N.". The USD replacement
            // below relies on "M.N." appearing in the output text.
            convLetra.MascaraSalidaDecimal = "00/100 M.N.";
            // The USD replacement below searches the upper-cased result for "PESOS", so it only
            // changes the wording where this separator text appears in the output.
            convLetra.SeparadorDecimalSalida = "pesos";
            convLetra.ApocoparUnoParteEntera = true;
            // Starts at 0, so a failed parse below writes the amount in words as zero.
            Decimal totalCantidadConLetra = 0;
            // The total is turned into text and parsed back. If parsing fails,
            // totalCantidadConLetra stays 0.
            Decimal.TryParse(cfdiComprobanteV32.total.ToString(), out totalCantidadConLetra);

            // A zero or negative total is written in words as zero, so a negative amount never
            // reaches the word converter.
            var cantidadConLetraString = cfdiComprobanteV32.total > 0
                ? convLetra.ToCustomCardinal(totalCantidadConLetra).ToUpper()
                : convLetra.ToCustomCardinal(0).ToUpper();

            if (!String.IsNullOrEmpty(cfdiComprobanteV32.Moneda))
            {
                // Only the exact currency code "USD" switches the wording. It replaces the word
                // PESOS and the M.N. mark in the upper-case text. Any other code keeps the peso
                // wording.
                if (cfdiComprobanteV32.Moneda.Equals("USD"))
                {
                    // Replace is case-sensitive and works on the upper-cased text. For example, a
                    // text holding "PESOS 50/100 M.N." becomes "DÓLARES 50/100 USD".
                    cantidadConLetraString = cantidadConLetraString.Replace("PESOS", "DÓLARES");
                    cantidadConLetraString = cantidadConLetraString.Replace("M.N.", "USD");
                }
            }

            // Stored in the general row, which is only added to the dataset at the end of the
            // method.
            rowComprobanteGeneral.TotalPagarLetra = cantidadConLetraString;

            // Each concept becomes one ArticulosFacGral row. Concept complements, customs, predial
            // and part data are added to its description.
            if (cfdiComprobanteV32.Conceptos != null)
            {
                foreach (ComprobanteConceptosConcepto conceptoActual in cfdiComprobanteV32.Conceptos)
                {
                    // These texts are declared inside the concept loop, so nothing carries over
                    // from one concept to the next.
                    string informacionAduaneraConceto = string.Empty;
                    string cuentaPredialConcepto = string.Empty;
                    string parteConcepto = string.Empty;
                    string informacionAduaneraTraslado = "";
                    string informacionAduaneraTrasladoVentaVehiculo = "";
                    // These initial objects are replaced by the deserializer results for each
                    // complement element. The branches below test those results, not these
                    // defaults.
                    var escuelas = new LandaNia.ComplementosConcepto.InstitucionesEducativas.v10.instEducativas();
                    var ventaVehiculoV32 = new LandaNia.ComplementosConcepto.VentaVehiculos.v11.VentaVehiculos();
                    var cuentaTerceros = new LandaNia.ComplementosConcepto.PorCuentaDeTerceros.v11.PorCuentadeTerceros();


                    // Items can mix complement nodes with customs, predial and part nodes. Each
                    // kind is picked out by a type test.
                    if (conceptoActual.Items != null)
                    {
                        if (conceptoActual.Items.Length > 0)
                        {
                            foreach (var item in conceptoActual.Items)
                            {
                                informacionAduaneraConceto = string.Empty;
                                cuentaPredialConcepto = string.Empty;
                                parteConcepto = string.Empty;

                                // A concept complement holds raw XML elements in Any, which are
                                // deserialized one at a time.
                                if (item is ComprobanteConceptosConceptoComplementoConcepto)
                                {
                                    var concioV32 =
                                        item as ComprobanteConceptosConceptoComplementoConcepto;
                                    if (concioV32 != null)
                                        if (concioV32.Any != null)
                                        {
                                            foreach (var any in concioV32.Any)
                                            {
                                                // Each complement element is tried against three
                                                // concept complement types. The branches below use
                                                // the first one that is not null, in this order:
                                                // school, vehicle sale, third party.
                                                escuelas =
                                                    LandaNia.Cfdi.v33.Cfdi33Serializer
                                                        .DeserealizeComplementoConceptoEscuelas(any);
                                                // All three deserializers run for every element,
                                                // whether or not an earlier one returned a value.
                                                ventaVehiculoV32 =
                                                    LandaNia.Cfdi.v33.Cfdi33Serializer
                                                        .DeserealizeComplementoConceptoVentaVehiculos(any);
                                                cuentaTerceros =
                                                    LandaNia.Cfdi.v33.Cfdi33Serializer
                                                        .DeserealizeComplementoConceptoPorCuentaTerceros(any);

                                                // A present student name starts the school text
                                                // afresh with "=". Without a name, the CURP and
                                                // later lines are appended to whatever text is
                                                // already there.
                                                if (escuelas != null)
                                                {
                                                    if (!string.IsNullOrEmpty(escuelas.nombreAlumno))
                                                    {
                                                        informacionAduaneraTraslado = "Alumno: " +
                                                                                escuelas.nombreAlumno + "\n";
                                                    }

                                                    if (!string.IsNullOrEmpty(escuelas.CURP))
                                                    {
                                                        informacionAduaneraTraslado += "Curp: " + escuelas.CURP +
                                                                                 "\n";
                                                    }

                                                    if (!string.IsNullOrEmpty(escuelas.nivelEducativo.ToString()))
                                                    {
                                                        informacionAduaneraTraslado += "Nivel educativo: " +
                                                                                 escuelas.nivelEducativo.ToString() +
                                                                                 "\n";
                                                    }

                                                    if (!string.IsNullOrEmpty(escuelas.autRVOE))
                                                    {
                                                        informacionAduaneraTraslado += "RVOE: " + escuelas.autRVOE +
                                                                                 "\n";
                                                    }

                                                    if (!string.IsNullOrEmpty(escuelas.rfcPago))
                                                    {
                                                        informacionAduaneraTraslado += "RFC: " + escuelas.rfcPago +
                                                                                 "\n";
                                                    }
                                                }
                                                else if (ventaVehiculoV32 != null)
                                                {
                                                    // The vehicle text collects a header, the vehicle
                                                    // key and the NIV. After that comes one block per
                                                    // part or first-hand customs item.
                                                    informacionAduaneraTrasladoVentaVehiculo += "Complemento venta de vehículo \n";
                                                    informacionAduaneraTrasladoVentaVehiculo += "Clave vehicular: " +
                                                                                  ventaVehiculoV32.ClaveVehicular +
                                                                                  "\n";
                                                    informacionAduaneraTrasladoVentaVehiculo += "NIV: " +
                                                                                  ventaVehiculoV32.Niv + "\n";
                                                    informacionAduaneraTrasladoVentaVehiculo += "Clave vehicular: " +
                                                                                  ventaVehiculoV32.ClaveVehicular +
                                                                                  "\n";

                                                    if (ventaVehiculoV32.Items != null &&
                                                        ventaVehiculoV32.Items.Count() > 0)
                                                    {
                                                        foreach (
                                                            var ventaVehiculoV32ConceptoItem in
                                                                ventaVehiculoV32.Items)
                                                        {
                                                            // Each item is tried both as a part and as
                                                            // first-hand customs data. A part is used when both
                                                            // return a value.
                                                            var parteVentaVehiculoV32 =
                                                                LandaNia.Cfdi.v33.Cfdi33Serializer
                                                                    .DeserializeComplementoConceptoVentaVehiculosParteCFDI_3_2
                                                                    (
                                                                        ventaVehiculoV32ConceptoItem);
                                                            var infoAduanerVenPriManoV32 =
                                                                LandaNia.Cfdi.v33.Cfdi33Serializer
                                                                    .DeserializeComplementoConceptoInformacionAduaneraCFDI_3_2
                                                                    (
                                                                        ventaVehiculoV32ConceptoItem);

                                                            if (parteVentaVehiculoV32 != null)
                                                            {
                                                                // Quantity, amount and unit value go through
                                                                // FormatoCantidades. Description, id and unit are
                                                                // copied as text.
                                                                informacionAduaneraTrasladoVentaVehiculo += "Cantidad: " +
                                                                                              FormatoCantidades(
                                                                                                  parteVentaVehiculoV32
                                                                                                      .cantidad) +
                                                                                              "\n";
                                                                informacionAduaneraTrasladoVentaVehiculo += "Descripción: " +
                                                                                              parteVentaVehiculoV32
                                                                                                  .descripcion +
                                                                                              "\n";
                                                                informacionAduaneraTrasladoVentaVehiculo += "Importe: " +
                                                                                              FormatoCantidades(
                                                                                                  parteVentaVehiculoV32
                                                                                                      .importe) +
                                                                                              "\n";
                                                                informacionAduaneraTrasladoVentaVehiculo +=
                                                                    "Número de identificación: " +
                                                                    parteVentaVehiculoV32.noIdentificacion + "\n";
                                                                informacionAduaneraTrasladoVentaVehiculo += "Unidad: " +
                                                                                              parteVentaVehiculoV32
                                                                                                  .unidad + "\n";
                                                                informacionAduaneraTrasladoVentaVehiculo += "Valor Unitario: " +
                                                                                              FormatoCantidades(
                                                                                                  parteVentaVehiculoV32
                                                                                                      .valorUnitario) +
                                                                                              "\n";
                                                                // Customs data of a part is listed under its own
                                                                // heading, with a number, date and customs office
                                                                // block for each entry.
                                                                if (parteVentaVehiculoV32.InformacionAduanera != null &&
                                                                    parteVentaVehiculoV32.InformacionAduanera
                                                                        .Count() > 0)
                                                                {
                                                                    informacionAduaneraTrasladoVentaVehiculo +=
                                                                        "Información aduanera\n";
                                                                    foreach (
                                                                        var informacionAduanera in
                                                                            parteVentaVehiculoV32
                                                                                .InformacionAduanera)
                                                                    {
                                                                        informacionAduaneraTrasladoVentaVehiculo +=
                                                                            "Número: " + informacionAduanera.numero +
                                                                            "\n";
                                                                        // ToShortDateString uses the current culture's short
                                                                        // date pattern.
                                                                        informacionAduaneraTrasladoVentaVehiculo +=
                                                                            "Fecha: " +
                                                                            informacionAduanera.fecha
                                                                                .ToShortDateString() + "\n";
                                                                        informacionAduaneraTrasladoVentaVehiculo +=
                                                                            "Aduana: " + informacionAduanera.aduana +
                                                                            "\n";
                                                                    }
                                                                }
                                                            }
                                                            else if (infoAduanerVenPriManoV32 != null)
                                                            {
                                                                // First-hand customs data gets its own heading and
                                                                // the same three fields as part customs data.
                                                                informacionAduaneraTrasladoVentaVehiculo +=
                                                                    "Información aduanera para la venta de primera mano \n";
                                                                informacionAduaneraTrasladoVentaVehiculo += "Número: " +
                                                                                              infoAduanerVenPriManoV32
                                                                                                  .numero + "\n";
                                                                informacionAduaneraTrasladoVentaVehiculo += "Fecha: " +
                                                                                              infoAduanerVenPriManoV32
                                                                                                  .fecha
                                                                                                  .ToShortDateString() +
                                                                                              "\n";
                                                                informacionAduaneraTrasladoVentaVehiculo += "Aduana: " +
                                                                                              infoAduanerVenPriManoV32
                                                                                                  .aduana + "\n";
                                                            }
                                                        }
                                                    }
                                                }
                                                else if (cuentaTerceros != null)
                                                {
                                                    // Any third-party concept complement makes this band
                                                    // visible. It starts hidden at the top of the
                                                    // method.
                                                    DetailPorCuentaTercero.Visible = true;

                                                    // Rows for every third-party table are created up
                                                    // front. Each list below replaces its variable with
                                                    // a new row before filling it. The PorCuentaTercero
                                                    // row is the one filled directly.
                                                    dsXml.PorCuentaTerceroRow rowPorCuentaTercero = dsXml1.PorCuentaTercero.NewPorCuentaTerceroRow();
                                                    dsXml.TrasladoTerceroRow rowTrasladoTercero = dsXml1.TrasladoTercero.NewTrasladoTerceroRow();
                                                    // These id counters are declared inside this branch,
                                                    // so they restart at 1 for every third-party
                                                    // complement that is read.
                                                    int idTrasladoTercero = 1;
                                                    dsXml.RetencionTerceroRow rowRetencionTercero = dsXml1.RetencionTercero.NewRetencionTerceroRow();
                                                    int idRetencionTercero = 1;
                                                    dsXml.InformacionFiscalTerceroRow rowInformacionFiscalTercero = dsXml1.InformacionFiscalTercero.NewInformacionFiscalTerceroRow();
                                                    dsXml.InformacionAduaneraTercerosRow rowInformacionAduaneraTerceros = dsXml1.InformacionAduaneraTerceros.NewInformacionAduaneraTercerosRow();
                                                    dsXml.ParteTerceroRow rowParteTercero = dsXml1.ParteTercero.NewParteTerceroRow();
                                                    int idParteTercero = 1;
                                                    dsXml.ParteTerceroAduanaRow rowParteTerceroAduana = dsXml1.ParteTerceroAduana.NewParteTerceroAduanaRow();
                                                    int idParteTerceroAduana = 1;


                                                    /* Datos del nodo PorCuentaTercero */
                                                    rowPorCuentaTercero.IdPorCuentaTercero = 1;
                                                    // Every child row of this complement uses
                                                    // IdPorCuentaTercero 1 as its parent key.
                                                    rowPorCuentaTercero.Nombre = cuentaTerceros.nombre;
                                                    rowPorCuentaTercero.Rfc = cuentaTerceros.rfc;
                                                    rowPorCuentaTercero.Version = cuentaTerceros.version;

                                                    if (cuentaTerceros.Impuestos != null)
                                                    {
                                                        if (cuentaTerceros.Impuestos.Retenciones != null)
                                                        {
                                                            // Withholding rows are numbered from 1 in XML order
                                                            // and keep the tax enum as text.
                                                            foreach (LandaNia.ComplementosConcepto.PorCuentaDeTerceros.v11.PorCuentadeTercerosImpuestosRetencion cuentaTercerosRetencion in cuentaTerceros.Impuestos.Retenciones)
                                                            {
                                                                rowRetencionTercero = dsXml1.RetencionTercero.NewRetencionTerceroRow();
                                                                rowRetencionTercero.IdPorCuentaTercero = 1;
                                                                rowRetencionTercero.IdRetencionTercero = idRetencionTercero;
                                                                rowRetencionTercero.Importe = cuentaTercerosRetencion.importe;
                                                                rowRetencionTercero.Impuesto = cuentaTercerosRetencion.impuesto.ToString();
                                                                dsXml1.RetencionTercero.Rows.Add(rowRetencionTercero);
                                                                idRetencionTercero++;
                                                            }
                                                        }

                                                        if (cuentaTerceros.Impuestos.Traslados != null)
                                                        {
                                                            // Transfer rows also keep the rate, which
                                                            // withholding rows do not have.
                                                            foreach (LandaNia.ComplementosConcepto.PorCuentaDeTerceros.v11.PorCuentadeTercerosImpuestosTraslado cuentaTercerosTraslado in cuentaTerceros.Impuestos.Traslados)
                                                            {
                                                                rowTrasladoTercero = dsXml1.TrasladoTercero.NewTrasladoTerceroRow();
                                                                rowTrasladoTercero.IdPorCuentaTercero = 1;
                                                                rowTrasladoTercero.IdTrasladoTercero = idTrasladoTercero;
                                                                rowTrasladoTercero.Importe = cuentaTercerosTraslado.importe;
                                                                rowTrasladoTercero.Impuesto = cuentaTercerosTraslado.impuesto.ToString();
                                                                rowTrasladoTercero.Tasa = cuentaTercerosTraslado.tasa;
                                                                dsXml1.TrasladoTercero.Rows.Add(rowTrasladoTercero);
                                                                idTrasladoTercero++;
                                                            }
                                                        }
                                                    }


                                                    //Información fiscal 
                                                    if (cuentaTerceros.InformacionFiscalTercero != null)
                                                    {
                                                        // The fiscal address becomes a single child row with
                                                        // id 1, holding each address part as given.
                                                        rowInformacionFiscalTercero = dsXml1.InformacionFiscalTercero.NewInformacionFiscalTerceroRow();
                                                        rowInformacionFiscalTercero.IdPorCuentaTercero = 1;
                                                        rowInformacionFiscalTercero.IdInformacionFiscalTercero = 1;
                                                        rowInformacionFiscalTercero.Calle = cuentaTerceros.InformacionFiscalTercero.calle;
                                                        rowInformacionFiscalTercero.CodigoPostal = cuentaTerceros.InformacionFiscalTercero.codigoPostal;
                                                        rowInformacionFiscalTercero.Colonia = cuentaTerceros.InformacionFiscalTercero.colonia;
                                                        rowInformacionFiscalTercero.Estado = cuentaTerceros.InformacionFiscalTercero.estado;
                                                        rowInformacionFiscalTercero.Localidad = cuentaTerceros.InformacionFiscalTercero.localidad;
                                                        rowInformacionFiscalTercero.Municipio = cuentaTerceros.InformacionFiscalTercero.municipio;
                                                        rowInformacionFiscalTercero.NoExterior = cuentaTerceros.InformacionFiscalTercero.noExterior;
                                                        rowInformacionFiscalTercero.NoInterior = cuentaTerceros.InformacionFiscalTercero.noInterior;
                                                        rowInformacionFiscalTercero.Pais = cuentaTerceros.InformacionFiscalTercero.pais;
                                                        rowInformacionFiscalTercero.Referencia = cuentaTerceros.InformacionFiscalTercero.referencia;
                                                        dsXml1.InformacionFiscalTercero.Rows.Add(rowInformacionFiscalTercero);
                                                    }

                                                    if (cuentaTerceros.Items != null)
                                                    {
                                                        foreach (var cuentaTercerosItem in cuentaTerceros.Items)
                                                        {
                                                            // Each item is tried as customs data, as a predial
                                                            // account and as a part. Each result that is not
                                                            // null is handled on its own below.
                                                            var cuentaTercerosInformacionAduanera =
                                                                LandaNia.Cfdi.v33.Cfdi33Serializer
                                                                    .DeserializeComplementoConceptoPorCuentadeTercerosInformacionAduaneraCFDI_3_2
                                                                    (cuentaTercerosItem);
                                                            var cuentaTercerosCuentaPredial =
                                                                LandaNia.Cfdi.v33.Cfdi33Serializer
                                                                    .DeserializeComplementoConceptoPorCuentadeTercerosCuentaPredialCFDI_3_2
                                                                    (cuentaTercerosItem);
                                                            var cuentaTercerosPrte =
                                                                LandaNia.Cfdi.v33.Cfdi33Serializer
                                                                    .DeserializeComplementoConceptoPorCuentadeTercerosParteCFDI_3_2
                                                                    (cuentaTercerosItem);

                                                            if (cuentaTercerosInformacionAduanera != null)
                                                            {
                                                                rowInformacionAduaneraTerceros = dsXml1.InformacionAduaneraTerceros.NewInformacionAduaneraTercerosRow();
                                                                rowInformacionAduaneraTerceros.IdPorCuentaTercero = 1;
                                                                rowInformacionAduaneraTerceros.IdInformacionAduaneraTerceros = 1;
                                                                rowInformacionAduaneraTerceros.Aduana = cuentaTercerosInformacionAduanera.aduana;
                                                                rowInformacionAduaneraTerceros.Fecha = cuentaTercerosInformacionAduanera.fecha;
                                                                rowInformacionAduaneraTerceros.Numero = cuentaTercerosInformacionAduanera.numero;
                                                                dsXml1.InformacionAduaneraTerceros.Rows.Add(rowInformacionAduaneraTerceros);

                                                            }

                                                            if (cuentaTercerosCuentaPredial != null)
                                                            {
                                                                // A predial account is stored on the parent row, so
                                                                // a later predial item overwrites an earlier one.
                                                                rowPorCuentaTercero.CuentaPredial = cuentaTercerosCuentaPredial.numero;
                                                            }

                                                            if (cuentaTercerosPrte != null)
                                                            {
                                                                // Part ids count up within this complement, and the
                                                                // customs rows of a part reuse its id as their
                                                                // parent key.
                                                                rowParteTercero = dsXml1.ParteTercero.NewParteTerceroRow();
                                                                rowParteTercero.IdParteTercero = idParteTercero;
                                                                rowParteTercero.IdPorCuentaTercero = 1;
                                                                rowParteTercero.Cantidad = cuentaTercerosPrte.cantidad;
                                                                rowParteTercero.Descripcion = cuentaTercerosPrte.descripcion;
                                                                rowParteTercero.Importe = cuentaTercerosPrte.importe;
                                                                rowParteTercero.NoIdentificacion = cuentaTercerosPrte.noIdentificacion;
                                                                rowParteTercero.Unidad = cuentaTercerosPrte.unidad;
                                                                rowParteTercero.ValorUnitario = cuentaTercerosPrte.valorUnitario;

                                                                if (cuentaTercerosPrte.InformacionAduanera != null)
                                                                {
                                                                    foreach (var cuentaTercerosParteInfUdanera in cuentaTercerosPrte.InformacionAduanera)
                                                                    {
                                                                        // Customs ids keep counting across all parts of this
                                                                        // complement and do not restart per part.
                                                                        rowParteTerceroAduana = dsXml1.ParteTerceroAduana.NewParteTerceroAduanaRow();
                                                                        rowParteTerceroAduana.IdParteTercero = idParteTercero;
                                                                        rowParteTerceroAduana.IdParteTerceroAduana = idParteTerceroAduana;
                                                                        rowParteTerceroAduana.Aduana = cuentaTercerosParteInfUdanera.aduana;
                                                                        rowParteTerceroAduana.Fecha = cuentaTercerosParteInfUdanera.fecha;
                                                                        rowParteTerceroAduana.Numero = cuentaTercerosParteInfUdanera.numero;
                                                                        dsXml1.ParteTerceroAduana.Rows.Add(rowParteTerceroAduana);
                                                                        idParteTerceroAduana++;
                                                                    }
                                                                }
                                                                // The part row is added after its customs rows,
                                                                // which already carry the same idParteTercero.
                                                                dsXml1.ParteTercero.Rows.Add(rowParteTercero);
                                                                idParteTercero++;
                                                            }
                                                        }
                                                    }


                                                    // The parent row is added last, after all of its
                                                    // child rows have been created.
                                                    dsXml1.PorCuentaTercero.Rows.Add(rowPorCuentaTercero);
                                                }
                                            }
                                        }
                                }
                                else
                                {
                                    // Other items are tested against all three node types with as,
                                    // so each item adds text only for the one type it matches.
                                    t_InformacionAduanera comprobanteConceptoInfAduanera = item as t_InformacionAduanera;
                                    if (comprobanteConceptoInfAduanera != null)
                                    {
                                        // The customs date is formatted with default DateTime
                                        // conversion, so the text depends on the current culture.
                                        informacionAduaneraConceto += String.Format("\nAduana:{0}\nNúmero:{1}\nFecha:{2}\n", comprobanteConceptoInfAduanera.aduana, comprobanteConceptoInfAduanera.numero, comprobanteConceptoInfAduanera.fecha);
                                    }

                                    ComprobanteConceptosConceptoCuentaPredial comprobanteConceptoCuentaPredial = item as ComprobanteConceptosConceptoCuentaPredial;
                                    if (comprobanteConceptoCuentaPredial != null)
                                    {
                                        // The predial number sits on its own line between
                                        // newlines. For example, number 123 adds "\nNúmero Cuenta
                                        // Predial:123\n".
                                        cuentaPredialConcepto += String.Format("\nNúmero Cuenta Predial:{0}\n", comprobanteConceptoCuentaPredial.numero);
                                    }

                                    ComprobanteConceptosConceptoParte comprobanteConceptoParte = item as ComprobanteConceptosConceptoParte;
                                    if (comprobanteConceptoParte != null)
                                    {
                                        // Only the quantity goes through FormatoCantidades. Unit
                                        // value and importe use the default decimal text of
                                        // String.Format.
                                        parteConcepto += String.Format("\nCantidad:{0}\nUnidad:{1}\nNo. de identificación:{2}\nDescripción:{3}\nValor unitario:{4}\nImporte:{5}\n", FormatoCantidades(comprobanteConceptoParte.cantidad), comprobanteConceptoParte.unidad, comprobanteConceptoParte.noIdentificacion, comprobanteConceptoParte.descripcion, comprobanteConceptoParte.valorUnitario, comprobanteConceptoParte.importe);
                                        if (comprobanteConceptoParte.InformacionAduanera != null)
                                        {
                                            foreach (var informacionAduanera in comprobanteConceptoParte.InformacionAduanera)
                                            {
                                                // Here the customs date of a part uses a fixed
                                                // ISO-like format, unlike the concept-level customs
                                                // date above.
                                                parteConcepto += " Información Aduanera\n" + String.Format("Número:{0}\nFecha:{1}\nAduana:{2}\n", informacionAduanera.numero, informacionAduanera.fecha.ToString("yyyy-MM-ddTHH:mm:ss"), informacionAduanera.aduana);
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }

                    // The item row is filled from the concept fields, while the tax columns get
                    // fixed blank values.
                    dsXml.ArticulosFacGralRow rowArticuloGeneral;
                    rowArticuloGeneral = dsXml1.ArticulosFacGral.NewArticulosFacGralRow();
                    // Both branches of this conditional format the quantity the same way, whole
                    // number or not.
                    rowArticuloGeneral.Cantidad = (decimal)(int)conceptoActual.cantidad == conceptoActual.cantidad
                        ? FormatoCantidades(conceptoActual.cantidad)
                        : FormatoCantidades(conceptoActual.cantidad);
                    // noIdentificacion is copied as it is.
                    rowArticuloGeneral.Codigo = conceptoActual.noIdentificacion;

                    // The description is built as concept text, then customs, predial and part
                    // text. Only after that are the line-break tags replaced.
                    string detalleDescripcion = string.Empty;
                    detalleDescripcion = conceptoActual.descripcion;

                    if (!String.IsNullOrEmpty(informacionAduaneraConceto))
                    {
                        detalleDescripcion += informacionAduaneraConceto;
                    }

                    if (!String.IsNullOrEmpty(cuentaPredialConcepto))
                    {
                        detalleDescripcion += cuentaPredialConcepto;
                    }

                    if (!String.IsNullOrEmpty(parteConcepto))
                    {
                        detalleDescripcion += parteConcepto;
                    }

                    // HTML line-break tags in the description are turned into newlines. Only the
                    // six spellings listed are handled.
                    detalleDescripcion = detalleDescripcion.Replace("<br>", "\n");
                    detalleDescripcion = detalleDescripcion.Replace("<br/>", "\n");
                    detalleDescripcion = detalleDescripcion.Replace("<br />", "\n");
                    detalleDescripcion = detalleDescripcion.Replace("<BR>", "\n");
                    detalleDescripcion = detalleDescripcion.Replace("<BR/>", "\n");
                    detalleDescripcion = detalleDescripcion.Replace("<BR />", "\n");

                    rowArticuloGeneral.Descripcion = detalleDescripcion;

                    // School and vehicle-sale complement text goes after the cleaned description.
                    // It is not passed through the line-break replacement.
                    if (!string.IsNullOrEmpty(informacionAduaneraTraslado))
                    {
                        rowArticuloGeneral.Descripcion = rowArticuloGeneral.Descripcion + "\n" + informacionAduaneraTraslado;
                    }
                    if (!string.IsNullOrEmpty(informacionAduaneraTrasladoVentaVehiculo))
                    {
                        rowArticuloGeneral.Descripcion = rowArticuloGeneral.Descripcion + "\n" + informacionAduaneraTrasladoVentaVehiculo;
                    }

                    // Importe and unit price are stored as formatted text, not as numbers.
                    rowArticuloGeneral.Importe = FormatoCantidades(conceptoActual.importe);
                    rowArticuloGeneral.PrecioUnitario = FormatoCantidades(conceptoActual.valorUnitario);
                    // Tax type and amount are empty and 0 for every item. Taxes appear only in the
                    // totals table.
                    rowArticuloGeneral.TipoIva = "";
                    rowArticuloGeneral.TotalIva = 0;
                    rowArticuloGeneral.Unidad = conceptoActual.unidad;
                    // This links the item row to the single ComprobanteNomina row created above.
                    rowArticuloGeneral.Nomina = 1;
                    dsXml1.ArticulosFacGral.Rows.Add(rowArticuloGeneral);
                }
            }

            // The same legend text goes to both layouts, and it is copied once more near the end.
            lbLeyendaH.Text = _Leyenda;
            lbLeyendaV.Text = _Leyenda;
            // The global-invoice footer appears only when a note is set, and it is hidden
            // explicitly otherwise.
            if (!string.IsNullOrEmpty(_NotaFacturaGlobal))
            {
                xrTableCellNotaFacturaGlobal.Text = _NotaFacturaGlobal;
                GroupFooterFacturaGlobal.Visible = true;
            }
            else
            {
                GroupFooterFacturaGlobal.Visible = false;
            }

            string noCertificadoSat = "";
            // If there is no fiscal stamp, the stamping date stays at DateTime's default value and
            // the certificate number stays empty in the legend below.
            DateTime fechaTimbrado = new DateTime();

            // The stamp fields start empty, so an unstamped document still gets defined, empty
            // values in these columns.
            rowComprobanteGeneral.FolioFiscal = string.Empty;
            rowComprobanteGeneral.SelloDigitalSat = string.Empty;
            rowComprobanteGeneral.CadenaOriginal = string.Empty;
            if (timbreFiscalDigitalV10 != null)
            {
                // Fourth part of the report name.
                _NombreReporte += timbreFiscalDigitalV10.UUID + "_";
                // FolioFiscal also feeds the id parameter of the QR text further down.
                rowComprobanteGeneral.FolioFiscal = timbreFiscalDigitalV10.UUID;
                rowComprobanteGeneral.SelloDigitalSat = timbreFiscalDigitalV10.selloSAT;
                // The original-string text is built as
                // ||version|UUID|FechaTimbrado|selloCFD|noCertificadoSAT||. FechaTimbrado is
                // written as yyyy-MM-ddTHH:mm:ss, as in the stamp.
                rowComprobanteGeneral.CadenaOriginal = "||" + timbreFiscalDigitalV10.version.Trim() + "|" + timbreFiscalDigitalV10.UUID.Trim() + "|" + timbreFiscalDigitalV10.FechaTimbrado.ToString("yyyy-MM-ddTHH:mm:ss") + "|" + timbreFiscalDigitalV10.selloCFD + "|" + timbreFiscalDigitalV10.noCertificadoSAT + "||";
                // Kept in locals so the legend below can be built whether or not the stamp exists.
                noCertificadoSat = timbreFiscalDigitalV10.noCertificadoSAT;
                fechaTimbrado = timbreFiscalDigitalV10.FechaTimbrado;
            }

            // The issuer seal is copied as given.
            rowComprobanteGeneral.SelloDigitalEmisor = cfdiComprobanteV32.sello;
            // fechaTimbrado is concatenated using the current culture's default date and time
            // format. ToUpper then turns the whole legend, that date text included, into capitals.
            lbTextoCompH.Text =
                ("Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + tipoComprobante +
                 ". El Emisor utilizo el Certificado No. " +
                 ((String.IsNullOrEmpty(cfdiComprobanteV32.noCertificado))
                     ? ""
                     : cfdiComprobanteV32.noCertificado)
                 + " y fue timbrado el dia " + fechaTimbrado +
                 " usando el certificado del SAT No. "
                 + noCertificadoSat).ToUpper();
            // The vertical layout gets the same legend.
            lbTextoCompV.Text = lbTextoCompH.Text;


            // The donee bands are first set from the complement here. The layout step at the end
            // hides the horizontal one again.
            if (complementoDonataria != null)
            {
                DetailDonatariaV.Visible = true;
                // The authorization date uses the current culture's short date pattern.
                rowComprobanteGeneral.FechaAutorizacionDonataria = complementoDonataria.fechaAutorizacion.ToShortDateString();
                rowComprobanteGeneral.NumAutorizacionDonataria = complementoDonataria.noAutorizacion;
                rowComprobanteGeneral.LeyendaDonataria = complementoDonataria.leyenda;
                DetailDonatariaH.Visible = true;
            }
            else
            {
                DetailDonatariaH.Visible = false;
                DetailDonatariaV.Visible = false;
            }

            // Fuel statement rows: one Ecc row with id 1, its concepts numbered from 1, and
            // transfer rows linked to their concept.
            if (estadoDeCuentaCombustible != null)
            {
                DetailECC.Visible = true;
                dsXml.EccRow rowECC = dsXml1.Ecc.NewEccRow();
                dsXml.EccConceptoRow rowECCConcepto = dsXml1.EccConcepto.NewEccConceptoRow();
                dsXml.EccConceptoTrasladoRow rowECCConceptoTraslado = dsXml1.EccConceptoTraslado.NewEccConceptoTrasladoRow();
                int idEccConcepto = 1;
                int idEccConceptoTraslado = 1;
                rowECC = dsXml1.Ecc.NewEccRow();
                rowECC.TipoOperacion = estadoDeCuentaCombustible.tipoOperacion;
                rowECC.NumCuenta = estadoDeCuentaCombustible.numeroDeCuenta;
                rowECC.SubTotal = estadoDeCuentaCombustible.subTotal;
                rowECC.Total = estadoDeCuentaCombustible.total;
                rowECC.IdEcc = 1;
                // The parent row is added before its concepts.
                dsXml1.Ecc.Rows.Add(rowECC);

                // Concept ids follow XML order. Transfer ids run on across all concepts.
                foreach (EstadoDeCuentaCombustibleConceptoEstadoDeCuentaCombustible conceptoCombustible in estadoDeCuentaCombustible.Conceptos)
                {
                    rowECCConcepto = dsXml1.EccConcepto.NewEccConceptoRow();
                    rowECCConcepto.IdEcc = 1;
                    rowECCConcepto.IdEccConcepto = idEccConcepto;
                    rowECCConcepto.Identificador = conceptoCombustible.identificador;
                    rowECCConcepto.Fecha = conceptoCombustible.fecha;
                    rowECCConcepto.Rfc = conceptoCombustible.rfc;
                    rowECCConcepto.Cantidad = conceptoCombustible.cantidad;
                    rowECCConcepto.ClaveEstacion = conceptoCombustible.claveEstacion;
                    rowECCConcepto.NombreCombustible = conceptoCombustible.nombreCombustible;
                    rowECCConcepto.FolioOperacion = conceptoCombustible.folioOperacion;
                    rowECCConcepto.Importe = conceptoCombustible.importe;
                    rowECCConcepto.ValorUnitario = conceptoCombustible.valorUnitario;
                    dsXml1.EccConcepto.Rows.Add(rowECCConcepto);
                    // Each fuel transfer row points to its concept through idEccConcepto. That
                    // counter only increases after all of the concept's transfers have been added.
                    foreach (EstadoDeCuentaCombustibleConceptoEstadoDeCuentaCombustibleTraslado traslado in conceptoCombustible.Traslados)
                    {
                        rowECCConceptoTraslado = dsXml1.EccConceptoTraslado.NewEccConceptoTrasladoRow();
                        rowECCConceptoTraslado.IdEccConcepto = idEccConcepto;
                        rowECCConceptoTraslado.IdEccConceptoTraslado = idEccConceptoTraslado;
                        rowECCConceptoTraslado.Impuesto = traslado.impuesto.ToString();
                        rowECCConceptoTraslado.Tasa = traslado.tasa;
                        rowECCConceptoTraslado.Importe = traslado.importe;
                        dsXml1.EccConceptoTraslado.Rows.Add(rowECCConceptoTraslado);
                        idEccConceptoTraslado++;
                    }
                    idEccConcepto++;
                }
            }
            else
            {
                DetailECC.Visible = false;
            }


            // The currency complement gives one row with id 1, holding the operation type and the
            // version.
            if (divisas != null)
            {
                DetailDivisas.Visible = true;
                dsXml.DivisaRow rowDivisa = dsXml1.Divisa.NewDivisaRow();
                rowDivisa.IdDivisa = 1;
                // The operation type is stored by enum name through ToString.
                rowDivisa.TipoOperacion = divisas.tipoOperacion.ToString();
                rowDivisa.Version = divisas.version;
                dsXml1.Divisa.Rows.Add(rowDivisa);
            }
            else
            {
                DetailDivisas.Visible = false;
            }


            dsXml.LeyendaFiscalRow rowleyendaFiscal = dsXml1.LeyendaFiscal.NewLeyendaFiscalRow();
            if (leyendasFiscales != null)
            {
                DetailLeyendaFiscal.Visible = true;
                int idLeyendaFiscal = 1;
                // Legend ids follow XML order, starting at 1.
                foreach (LeyendasFiscalesLeyenda leyendafiscal in leyendasFiscales.Leyenda)
                {
                    rowleyendaFiscal = dsXml1.LeyendaFiscal.NewLeyendaFiscalRow();
                    rowleyendaFiscal.DisposicionFiscal = leyendafiscal.disposicionFiscal;
                    rowleyendaFiscal.IdLeyendaFiscal = idLeyendaFiscal;
                    rowleyendaFiscal.Norma = leyendafiscal.norma;
                    rowleyendaFiscal.TextoLeyenda = leyendafiscal.textoLeyenda;
                    dsXml1.LeyendaFiscal.Rows.Add(rowleyendaFiscal);
                    idLeyendaFiscal++;
                }
            }
            else
            {
                DetailLeyendaFiscal.Visible = false;
            }

            dsXml.PficRow rowpfic = dsXml1.Pfic.NewPficRow();
            // The coordinated-member complement gives a single row with id 1.
            if (personaFintegranteCoordinado != null)
            {
                DetailPfic.Visible = true;
                rowpfic = dsXml1.Pfic.NewPficRow();
                rowpfic.ClaveVehicular = personaFintegranteCoordinado.ClaveVehicular;
                rowpfic.IdPfic = 1;
                rowpfic.Placa = personaFintegranteCoordinado.Placa;
                rowpfic.RFCPF = personaFintegranteCoordinado.RFCPF;
                rowpfic.Version = personaFintegranteCoordinado.version;
                dsXml1.Pfic.Rows.Add(rowpfic);
            }
            else
            {
                DetailPfic.Visible = false;
            }

            dsXml.TuristaPasajeroExtranjeroRow rowTPE = dsXml1.TuristaPasajeroExtranjero.NewTuristaPasajeroExtranjeroRow();
            dsXml.TuristaPasajeroExtranjeroDatoRow rowTPED = dsXml1.TuristaPasajeroExtranjeroDato.NewTuristaPasajeroExtranjeroDatoRow();

            // The tourist row and its transit-data row both use id 1. The data row points to the
            // tourist row through IdTuristaPasajeroExtranjero.
            if (turistaPasajeroExtranjero != null)
            {
                DetailTpe.Visible = true;
                rowTPE = dsXml1.TuristaPasajeroExtranjero.NewTuristaPasajeroExtranjeroRow();
                rowTPE.FechaTransito = turistaPasajeroExtranjero.fechadeTransito;
                rowTPE.IdTuristaPasajeroExtranjero = 1;
                rowTPE.TipoTransito = turistaPasajeroExtranjero.tipoTransito.ToString();
                rowTPE.Version = turistaPasajeroExtranjero.version;
                dsXml1.TuristaPasajeroExtranjero.Rows.Add(rowTPE);

                // Transit data is optional. Without it, only the tourist row is added.
                if (turistaPasajeroExtranjero.datosTransito != null)
                {
                    rowTPED = dsXml1.TuristaPasajeroExtranjeroDato.NewTuristaPasajeroExtranjeroDatoRow();
                    rowTPED.EmpresaTransporte = turistaPasajeroExtranjero.datosTransito.EmpresaTransporte;
                    rowTPED.IdTransporte = turistaPasajeroExtranjero.datosTransito.IdTransporte;
                    rowTPED.IdTuristaPasajeroExtranjero = 1;
                    rowTPED.IdTuristaPasajeroExtranjeroDato = 1;
                    rowTPED.Nacionalidad = turistaPasajeroExtranjero.datosTransito.Nacionalidad;
                    rowTPED.NumeroId = turistaPasajeroExtranjero.datosTransito.NumeroId;
                    rowTPED.TipoId = turistaPasajeroExtranjero.datosTransito.TipoId;
                    // Enum values are stored by name through ToString.
                    rowTPED.Via = turistaPasajeroExtranjero.datosTransito.Via.ToString();
                    dsXml1.TuristaPasajeroExtranjeroDato.Rows.Add(rowTPED);
                }
            }
            else
            {
                DetailTpe.Visible = false;
            }

            dsXml.SpeiTerceroRow rowSpeiTercero = dsXml1.SpeiTercero.NewSpeiTerceroRow();
            dsXml.SpeiTerceroOrdenanteRow rowSpeiTerceroOrd = dsXml1.SpeiTerceroOrdenante.NewSpeiTerceroOrdenanteRow();
            dsXml.SpeiTerceroBeneficiarioRow rowSpeiTerceroBenef = dsXml1.SpeiTerceroBeneficiario.NewSpeiTerceroBeneficiarioRow();
            int idSep_Tercero = 1;
            int idSepTerceroOrd = 1;
            int idSpeiTerceroBenef = 1;
            // The SPEI band is shown only when at least one third-party transfer exists. Ordering
            // and beneficiary rows reuse the current idSep_Tercero as their parent key.
            if (nomcompspec != null && nomcompspec.SPEI_Tercero != null && nomcompspec.SPEI_Tercero.Count() > 0)
            {
                DetailSpei.Visible = true;
                // Each transfer gets the next idSep_Tercero. With two transfers, the first
                // ordering and beneficiary rows point to 1 and the next ones to 2.
                foreach (Complemento_SPEISPEI_Tercero complSpei in nomcompspec.SPEI_Tercero)
                {
                    rowSpeiTercero = dsXml1.SpeiTercero.NewSpeiTerceroRow();
                    rowSpeiTercero.CadenaCDA = complSpei.cadenaCDA;
                    rowSpeiTercero.ClaveSpei = complSpei.ClaveSPEI;
                    rowSpeiTercero.FechaOperacion = complSpei.FechaOperacion;
                    rowSpeiTercero.Hora = complSpei.Hora;
                    rowSpeiTercero.IdSpei_Tercero = idSep_Tercero;
                    rowSpeiTercero.NumeroCerticado = complSpei.numeroCertificado;
                    rowSpeiTercero.Sello = complSpei.sello;
                    dsXml1.SpeiTercero.Rows.Add(rowSpeiTercero);

                    // The ordering party is optional for each transfer.
                    if (complSpei.Ordenante != null)
                    {
                        rowSpeiTerceroOrd = dsXml1.SpeiTerceroOrdenante.NewSpeiTerceroOrdenanteRow();
                        rowSpeiTerceroOrd.BancoEmisor = complSpei.Ordenante.BancoEmisor;
                        rowSpeiTerceroOrd.Cuenta = complSpei.Ordenante.Cuenta;
                        rowSpeiTerceroOrd.IdSpeiTerceroOrdenante = idSepTerceroOrd;
                        rowSpeiTerceroOrd.IdSpei_Tercero = idSep_Tercero;
                        rowSpeiTerceroOrd.Nombre = complSpei.Ordenante.Nombre;
                        rowSpeiTerceroOrd.RFC = complSpei.Ordenante.RFC;
                        rowSpeiTerceroOrd.TipoCuenta = complSpei.Ordenante.TipoCuenta;
                        dsXml1.SpeiTerceroOrdenante.Rows.Add(rowSpeiTerceroOrd);
                        // Ordering and beneficiary ids count on their own, so a transfer without
                        // an ordering node leaves no gap in the ordering ids.
                        idSepTerceroOrd++;
                    }

                    if (complSpei.Beneficiario != null)
                    {
                        rowSpeiTerceroBenef = dsXml1.SpeiTerceroBeneficiario.NewSpeiTerceroBeneficiarioRow();
                        rowSpeiTerceroBenef.BancoReceptor = complSpei.Beneficiario.BancoReceptor;
                        rowSpeiTerceroBenef.Cuenta = complSpei.Beneficiario.Cuenta;
                        rowSpeiTerceroBenef.IdSpeiTerceroBeneficiario = idSpeiTerceroBenef;
                        rowSpeiTerceroBenef.IdSpei_Tercero = idSep_Tercero;
                        rowSpeiTerceroBenef.Nombre = complSpei.Beneficiario.Nombre;
                        rowSpeiTerceroBenef.RFC = complSpei.Beneficiario.RFC;
                        rowSpeiTerceroBenef.TipoCuenta = complSpei.Beneficiario.TipoCuenta;
                        rowSpeiTerceroBenef.Concepto = complSpei.Beneficiario.Concepto;
                        rowSpeiTerceroBenef.IVA = complSpei.Beneficiario.IVA;
                        rowSpeiTerceroBenef.MontoPago = complSpei.Beneficiario.MontoPago;
                        dsXml1.SpeiTerceroBeneficiario.Rows.Add(rowSpeiTerceroBenef);
                        idSpeiTerceroBenef++;
                    }

                    idSep_Tercero++;
                }
            }
            else
            {
                DetailSpei.Visible = false;
            }


            dsXml.CFDIRegistroFiscalRow rowCFDIRegistroFiscal = dsXml1.CFDIRegistroFiscal.NewCFDIRegistroFiscalRow();
            // The tax registry complement gives one row holding folio and version.
            if (cfdiRegistroFiscal != null)
            {
                DetailCFDIRegistroFiscal.Visible = true;
                rowCFDIRegistroFiscal = dsXml1.CFDIRegistroFiscal.NewCFDIRegistroFiscalRow();
                rowCFDIRegistroFiscal.Folio = cfdiRegistroFiscal.Folio;
                rowCFDIRegistroFiscal.Version = cfdiRegistroFiscal.Version;
                dsXml1.CFDIRegistroFiscal.Rows.Add(rowCFDIRegistroFiscal);
            }
            else
            {
                DetailCFDIRegistroFiscal.Visible = false;
            }

            dsXml.PagoEnEspecieRow rowPagoEspecie = dsXml1.PagoEnEspecie.NewPagoEnEspecieRow();
            // The payment-in-kind complement gives one row with id 1 holding all of its fields.
            if (pagoEnEspecie != null)
            {
                DetailPagoEnEspecie.Visible = true;
                rowPagoEspecie = dsXml1.PagoEnEspecie.NewPagoEnEspecieRow();
                rowPagoEspecie.CvePIC = pagoEnEspecie.CvePIC;
                rowPagoEspecie.FolioSolDon = pagoEnEspecie.FolioSolDon;
                rowPagoEspecie.IdPagoEnEspecie = 1;
                rowPagoEspecie.PzaArtAProd = pagoEnEspecie.PzaArtAProd;
                rowPagoEspecie.PzaArtDim = pagoEnEspecie.PzaArtDim;
                rowPagoEspecie.PzaArtNombre = pagoEnEspecie.PzaArtNombre;
                rowPagoEspecie.PzaArtTecn = pagoEnEspecie.PzaArtTecn;
                rowPagoEspecie.Version = pagoEnEspecie.Version;
                dsXml1.PagoEnEspecie.Rows.Add(rowPagoEspecie);
            }
            else
            {
                DetailPagoEnEspecie.Visible = false;
            }


            dsXml.ValeDeDespensaRow rowvd = dsXml1.ValeDeDespensa.NewValeDeDespensaRow();
            dsXml.ValeDespensaConceptoRow rowvdc = dsXml1.ValeDespensaConcepto.NewValeDespensaConceptoRow();
            int idVDC = 1;
            // Food voucher complement: one header row with id 1, then one concept row per voucher,
            // numbered from 1 by idVDC.
            if (valesDeDespensa != null)
            {
                DetailValeDespensa.Visible = true;
                rowvd = dsXml1.ValeDeDespensa.NewValeDeDespensaRow();
                rowvd.IdValeDeDespensa = 1;
                rowvd.NumeroDeCuenta = valesDeDespensa.numeroDeCuenta;
                rowvd.RegistroPatronal = valesDeDespensa.registroPatronal;
                rowvd.TipoOperacion = valesDeDespensa.tipoOperacion;
                rowvd.Total = valesDeDespensa.total;
                rowvd.Version = valesDeDespensa.version;
                dsXml1.ValeDeDespensa.Rows.Add(rowvd);

                // Each voucher concept copies the employee identity fields and the amount, linked
                // to header id 1.
                foreach (ValesDeDespensaConcepto conceptoVales in valesDeDespensa.Conceptos)
                {
                    rowvdc = dsXml1.ValeDespensaConcepto.NewValeDespensaConceptoRow();
                    rowvdc.Curp = conceptoVales.curp;
                    rowvdc.Fecha = conceptoVales.fecha;
                    rowvdc.IdValeDeDespensa = 1;
                    rowvdc.IdValeDespensaConcepto = idVDC;
                    rowvdc.Identificador = conceptoVales.identificador;
                    rowvdc.Importe = conceptoVales.importe;
                    rowvdc.Nombre = conceptoVales.nombre;
                    rowvdc.NumSeguridadSocial = conceptoVales.numSeguridadSocial;
                    rowvdc.Rfc = conceptoVales.rfc;
                    dsXml1.ValeDespensaConcepto.Rows.Add(rowvdc);
                    idVDC++;
                }
            }
            else
            {
                DetailValeDespensa.Visible = false;
            }

            dsXml.ParcialConstruccionRow rowpc = dsXml1.ParcialConstruccion.NewParcialConstruccionRow();
            if (parcialesconstruccion != null)
            {
                DetailParcialConstruccion.Visible = true;
                rowpc = dsXml1.ParcialConstruccion.NewParcialConstruccionRow();
                rowpc.Version = parcialesconstruccion.Version;
                rowpc.NumPerLicoAut = parcialesconstruccion.NumPerLicoAut;
                // The property fields are filled only when the node exists. Otherwise the row is
                // added with them unset.
                if (parcialesconstruccion.Inmueble != null)
                {
                    rowpc.Calle = parcialesconstruccion.Inmueble.Calle;
                    rowpc.CodigoPostal = parcialesconstruccion.Inmueble.CodigoPostal;
                    rowpc.Colonia = parcialesconstruccion.Inmueble.Colonia;
                    // Underscores in the state enum name are shown as spaces.
                    rowpc.Estado = parcialesconstruccion.Inmueble.Estado.ToString().Replace("_", " ");
                    rowpc.Localidad = parcialesconstruccion.Inmueble.Localidad;
                    rowpc.Municipio = parcialesconstruccion.Inmueble.Municipio;
                    rowpc.NoExterior = parcialesconstruccion.Inmueble.NoExterior;
                    rowpc.NoInterior = parcialesconstruccion.Inmueble.NoInterior;
                    rowpc.Referencia = parcialesconstruccion.Inmueble.Referencia;
                }

                dsXml1.ParcialConstruccion.Rows.Add(rowpc);
            }
            else
            {
                DetailParcialConstruccion.Visible = false;
            }

            dsXml.AerolineaRow rowAerolinea = dsXml1.Aerolinea.NewAerolineaRow();
            dsXml.AerolineaCargoRow rowAerolineaCargo = dsXml1.AerolineaCargo.NewAerolineaCargoRow();
            int idAerolineaCargo = 1;
            // The airline row is added only after its charge rows, which all point to IdAerolinea
            // 1.
            if (aerolineas != null)
            {
                DetailAerolinea.Visible = true;
                rowAerolinea = dsXml1.Aerolinea.NewAerolineaRow();
                rowAerolinea.IdAerolinea = 1;
                rowAerolinea.Tua = aerolineas.TUA;
                if (aerolineas.OtrosCargos != null)
                {
                    // TotalCargos is stored as formatted text, while each charge keeps its numeric
                    // Importe.
                    rowAerolinea.TotalCargos = FormatoCantidades(aerolineas.OtrosCargos.TotalCargos);
                    // Each charge keeps its code and amount and is numbered from 1.
                    foreach (var aerolineaOtroCargo in aerolineas.OtrosCargos.Cargo)
                    {
                        rowAerolineaCargo = dsXml1.AerolineaCargo.NewAerolineaCargoRow();
                        rowAerolineaCargo.CodigoCargo = aerolineaOtroCargo.CodigoCargo;
                        rowAerolineaCargo.IdAerolinea = 1;
                        rowAerolineaCargo.IdAerolineaCargo = idAerolineaCargo;
                        rowAerolineaCargo.Importe = aerolineaOtroCargo.Importe;
                        dsXml1.AerolineaCargo.Rows.Add(rowAerolineaCargo);
                        idAerolineaCargo++;
                    }
                }

                dsXml1.Aerolinea.Rows.Add(rowAerolinea);
            }
            else
            {
                DetailAerolinea.Visible = false;
            }

            dsXml.VehiculoUsadoRow rowVehiculoUsado = dsXml1.VehiculoUsado.NewVehiculoUsadoRow();
            dsXml.VehiculoUsadoAduanaRow rowVehiculoUsadoAduana = dsXml1.VehiculoUsadoAduana.NewVehiculoUsadoAduanaRow();
            int idVehiculousadoAduana = 1;
            // Used-vehicle complement: the vehicle row with id 1, then one customs row per entry.
            if (vehiculoUsado != null)
            {
                DetailVehiculoUsado.Visible = true;
                rowVehiculoUsado = dsXml1.VehiculoUsado.NewVehiculoUsadoRow();
                rowVehiculoUsado.IdVehiculoUsado = 1;
                rowVehiculoUsado.Niv = vehiculoUsado.NIV;
                rowVehiculoUsado.Version = vehiculoUsado.Version;
                rowVehiculoUsado.ClaveVehicular = vehiculoUsado.claveVehicular;
                rowVehiculoUsado.Marca = vehiculoUsado.marca;
                rowVehiculoUsado.Modelo = vehiculoUsado.modelo;
                rowVehiculoUsado.MontoAdquisicion = vehiculoUsado.montoAdquisicion;
                rowVehiculoUsado.MontoEnajenacion = vehiculoUsado.montoEnajenacion;
                rowVehiculoUsado.NumeroMotor = vehiculoUsado.numeroMotor;
                rowVehiculoUsado.NumeroSerie = vehiculoUsado.numeroSerie;
                rowVehiculoUsado.Tipo = vehiculoUsado.tipo;
                rowVehiculoUsado.Valor = vehiculoUsado.valor;
                dsXml1.VehiculoUsado.Rows.Add(rowVehiculoUsado);

                // Customs entries are optional. Each one copies number, customs office and date.
                if (vehiculoUsado.InformacionAduanera != null)
                {
                    foreach (var vehiculoInformacionAduanera in vehiculoUsado.InformacionAduanera)
                    {
                        rowVehiculoUsadoAduana = dsXml1.VehiculoUsadoAduana.NewVehiculoUsadoAduanaRow();
                        rowVehiculoUsadoAduana.IdVehiculoUsado = 1;
                        rowVehiculoUsadoAduana.IdVehiculoUsadoAduana = idVehiculousadoAduana;
                        rowVehiculoUsadoAduana.Numero = vehiculoInformacionAduanera.numero;
                        rowVehiculoUsadoAduana.Aduana = vehiculoInformacionAduanera.aduana;
                        rowVehiculoUsadoAduana.Fecha = vehiculoInformacionAduanera.fecha;
                        dsXml1.VehiculoUsadoAduana.Rows.Add(rowVehiculoUsadoAduana);
                        idVehiculousadoAduana++;
                    }
                }
            }
            else
            {
                DetailVehiculoUsado.Visible = false;
            }

            // The fuel consumption complement has the same parent, concept and detail layout as
            // the fuel statement, with its own id counters.
            if (consumoDeCombustibles != null)
            {
                DetailConsumoCombustible.Visible = true;
                dsXml.ConsumoCombustibleRow rowConsumo = dsXml1.ConsumoCombustible.NewConsumoCombustibleRow();
                dsXml.ConceptoConsumoCombustibleRow rowCoCombustibleConcepto = dsXml1.ConceptoConsumoCombustible.NewConceptoConsumoCombustibleRow();
                dsXml.ConceptoConsumoCombustibleDetalleRow rowCoCDeterminado = dsXml1.ConceptoConsumoCombustibleDetalle.NewConceptoConsumoCombustibleDetalleRow();
                int idCeCombustibleConcepto = 1;
                int idCeCombustibleDetConcepto = 1;

                rowConsumo = dsXml1.ConsumoCombustible.NewConsumoCombustibleRow();
                rowConsumo.TipoOperacion = consumoDeCombustibles.tipoOperacion;
                rowConsumo.NumCuenta = consumoDeCombustibles.numeroDeCuenta;
                rowConsumo.Subtotal = consumoDeCombustibles.subTotal;
                rowConsumo.Total = consumoDeCombustibles.total;
                rowConsumo.Version = consumoDeCombustibles.version;
                rowConsumo.IdConsumoCombustible = 1;
                dsXml1.ConsumoCombustible.Rows.Add(rowConsumo);
                // Concept ids count from 1 in XML order.
                foreach (ConsumoDeCombustiblesConceptoConsumoDeCombustibles conceptoConsumo in consumoDeCombustibles.Conceptos)
                {
                    rowCoCombustibleConcepto = dsXml1.ConceptoConsumoCombustible.NewConceptoConsumoCombustibleRow();
                    rowCoCombustibleConcepto.IdConsumoCombustible = 1;
                    rowCoCombustibleConcepto.IdConceptoConsumoCombustible = idCeCombustibleConcepto;
                    rowCoCombustibleConcepto.Identificador = conceptoConsumo.identificador;
                    rowCoCombustibleConcepto.Fecha = conceptoConsumo.fecha;
                    rowCoCombustibleConcepto.Rfc = conceptoConsumo.rfc;
                    rowCoCombustibleConcepto.Cantidad = conceptoConsumo.cantidad;
                    rowCoCombustibleConcepto.ClaveEstacion = conceptoConsumo.claveEstacion;
                    rowCoCombustibleConcepto.NombreCombustible = conceptoConsumo.nombreCombustible;
                    rowCoCombustibleConcepto.FolioOperacion = conceptoConsumo.folioOperacion;
                    rowCoCombustibleConcepto.Importe = conceptoConsumo.importe;
                    rowCoCombustibleConcepto.ValorUnitario = conceptoConsumo.valorUnitario;
                    dsXml1.ConceptoConsumoCombustible.Rows.Add(rowCoCombustibleConcepto);

                    // Tax detail rows use the current concept id. The detail id keeps counting
                    // across all concepts and does not restart.
                    foreach (ConsumoDeCombustiblesConceptoConsumoDeCombustiblesDeterminado consumoCombustibleDeterminado in conceptoConsumo.Determinados)
                    {
                        rowCoCDeterminado = dsXml1.ConceptoConsumoCombustibleDetalle.NewConceptoConsumoCombustibleDetalleRow();
                        rowCoCDeterminado.IdConceptoConsumoCombustible = idCeCombustibleConcepto;
                        rowCoCDeterminado.IdConceptoConsumoCombustibleDetalle = idCeCombustibleDetConcepto;
                        rowCoCDeterminado.Impuesto = consumoCombustibleDeterminado.impuesto.ToString();
                        rowCoCDeterminado.Tasa = consumoCombustibleDeterminado.tasa;
                        rowCoCDeterminado.Importe = consumoCombustibleDeterminado.importe;
                        dsXml1.ConceptoConsumoCombustibleDetalle.Rows.Add(rowCoCDeterminado);
                        idCeCombustibleDetConcepto++;
                    }

                    idCeCombustibleConcepto++;
                }
            }
            else
            {
                DetailConsumoCombustible.Visible = false;
            }

            dsXml.NotarioPublicoRow rowNotarioPublico = dsXml1.NotarioPublico.NewNotarioPublicoRow();
            dsXml.DescInmuebleRow rowDescInmueble = dsXml1.DescInmueble.NewDescInmuebleRow();
            dsXml.DatosOperacionRow rowDatosOp = dsXml1.DatosOperacion.NewDatosOperacionRow();
            dsXml.DatosNotarioRow rowDatosNotario = dsXml1.DatosNotario.NewDatosNotarioRow();
            dsXml.DatosEnajenantesCopSCRow rowDatosEnajenante = dsXml1.DatosEnajenantesCopSC.NewDatosEnajenantesCopSCRow();
            dsXml.DatosAdquirientesCopSCRow rowDatosAdquiriente = dsXml1.DatosAdquirientesCopSC.NewDatosAdquirientesCopSCRow();
            int idDescInmueble = 1;
            // Notary complement: the NotarioPublico row with id 1, property rows numbered from 1,
            // and single rows for operation and notary data.
            if (notariosPublicos != null)
            {
                DetailNotarioPublico.Visible = true;
                rowNotarioPublico = dsXml1.NotarioPublico.NewNotarioPublicoRow();
                rowNotarioPublico.IdNotarioPublico = 1;
                rowNotarioPublico.Version = notariosPublicos.Version;
                dsXml1.NotarioPublico.Rows.Add(rowNotarioPublico);

                // Property rows store the state enum by name with underscores kept, unlike the
                // construction complement.
                if (notariosPublicos.DescInmuebles != null)
                {
                    foreach (NotariosPublicosDescInmueble descInmueble in notariosPublicos.DescInmuebles)
                    {
                        rowDescInmueble = dsXml1.DescInmueble.NewDescInmuebleRow();
                        rowDescInmueble.IdDescInmueble = idDescInmueble;
                        rowDescInmueble.IdNotarioPublico = 1;
                        rowDescInmueble.Calle = descInmueble.Calle;
                        rowDescInmueble.CodigoPostal = descInmueble.CodigoPostal;
                        rowDescInmueble.Colonia = descInmueble.Colonia;
                        rowDescInmueble.Estado = descInmueble.Estado.ToString();
                        rowDescInmueble.Localidad = descInmueble.Localidad;
                        rowDescInmueble.Municipio = descInmueble.Municipio;
                        rowDescInmueble.NoExterior = descInmueble.NoExterior;
                        rowDescInmueble.NoInterior = descInmueble.NoInterior;
                        rowDescInmueble.Pais = descInmueble.Pais;
                        rowDescInmueble.Referencia = descInmueble.Referencia;
                        rowDescInmueble.TipoInmueble = descInmueble.TipoInmueble;
                        dsXml1.DescInmueble.Rows.Add(rowDescInmueble);
                        idDescInmueble++;
                    }
                }

                // Operation data becomes one row with id 1 holding the notarial instrument date
                // and number, the amounts and the IVA.
                if (notariosPublicos.DatosOperacion != null)
                {
                    rowDatosOp = dsXml1.DatosOperacion.NewDatosOperacionRow();
                    rowDatosOp.IdDatosOperacion = 1;
                    rowDatosOp.IdNotarioPublico = 1;
                    rowDatosOp.FechaInstrumentoNotarial = notariosPublicos.DatosOperacion.FechaInstNotarial;
                    rowDatosOp.Iva = notariosPublicos.DatosOperacion.IVA;
                    rowDatosOp.MontoOperacion = notariosPublicos.DatosOperacion.MontoOperacion;
                    rowDatosOp.NumInstrumentoNotarial = notariosPublicos.DatosOperacion.NumInstrumentoNotarial;
                    rowDatosOp.Subtotal = notariosPublicos.DatosOperacion.Subtotal;
                    dsXml1.DatosOperacion.Rows.Add(rowDatosOp);
                }

                // Notary data stores the federal entity enum by name.
                if (notariosPublicos.DatosNotario != null)
                {
                    rowDatosNotario = dsXml1.DatosNotario.NewDatosNotarioRow();
                    rowDatosNotario.IdDatosNotario = 1;
                    rowDatosNotario.IdNotarioPublico = 1;
                    rowDatosNotario.Adscripcion = notariosPublicos.DatosNotario.Adscripcion;
                    rowDatosNotario.Curp = notariosPublicos.DatosNotario.CURP;
                    rowDatosNotario.EntidadFederativa = notariosPublicos.DatosNotario.EntidadFederativa.ToString();
                    rowDatosNotario.NumNotaria = notariosPublicos.DatosNotario.NumNotaria;
                    dsXml1.DatosNotario.Rows.Add(rowDatosNotario);
                }

                // Seller data holds either one seller or a co-ownership record. Only the
                // co-ownership record has a percentage, and both carry the co-ownership flag of
                // the parent node.
                if (notariosPublicos.DatosEnajenante != null)
                {
                    if (notariosPublicos.DatosEnajenante.Item != null)
                    {
                        var datosOneEnajenante =
                            notariosPublicos.DatosEnajenante.Item as
                                NotariosPublicosDatosEnajenanteDatosUnEnajenante;
                        var datosCopSC =
                            notariosPublicos.DatosEnajenante.Item as
                                NotariosPublicosDatosEnajenanteDatosEnajenantesCopSCDatosEnajenanteCopSC;
                        // The single-seller case is used when both casts succeed. Both cases write
                        // to the same table with id 1.
                        if (datosOneEnajenante != null)
                        {
                            rowDatosEnajenante = dsXml1.DatosEnajenantesCopSC.NewDatosEnajenantesCopSCRow();
                            rowDatosEnajenante.IdNotarioPublico = 1;
                            rowDatosEnajenante.IdDatosEnajenantesCopSC = 1;
                            rowDatosEnajenante.ApellidoMaterno = datosOneEnajenante.ApellidoMaterno;
                            rowDatosEnajenante.ApellidoPaterno = datosOneEnajenante.ApellidoPaterno;
                            rowDatosEnajenante.Curp = datosOneEnajenante.CURP;
                            rowDatosEnajenante.Nombre = datosOneEnajenante.Nombre;
                            rowDatosEnajenante.Rfc = datosOneEnajenante.RFC;
                            rowDatosEnajenante.CoproSocConyugalE =
                                notariosPublicos.DatosEnajenante.CoproSocConyugalE.ToString();
                            dsXml1.DatosEnajenantesCopSC.Rows.Add(rowDatosEnajenante);
                        }
                        else if (datosCopSC != null)
                        {
                            rowDatosEnajenante = dsXml1.DatosEnajenantesCopSC.NewDatosEnajenantesCopSCRow();
                            rowDatosEnajenante.IdNotarioPublico = 1;
                            rowDatosEnajenante.IdDatosEnajenantesCopSC = 1;
                            rowDatosEnajenante.ApellidoMaterno = datosCopSC.ApellidoMaterno;
                            rowDatosEnajenante.ApellidoPaterno = datosCopSC.ApellidoPaterno;
                            rowDatosEnajenante.Curp = datosCopSC.CURP;
                            rowDatosEnajenante.Nombre = datosCopSC.Nombre;
                            rowDatosEnajenante.Rfc = datosCopSC.RFC;
                            rowDatosEnajenante.Porcentaje = datosCopSC.Porcentaje;
                            rowDatosEnajenante.CoproSocConyugalE =
                                notariosPublicos.DatosEnajenante.CoproSocConyugalE.ToString();
                            dsXml1.DatosEnajenantesCopSC.Rows.Add(rowDatosEnajenante);
                        }
                    }
                }

                // Buyer data follows the same one-or-co-ownership rule as the seller data.
                if (notariosPublicos.DatosAdquiriente != null)
                {
                    if (notariosPublicos.DatosAdquiriente.Item != null)
                    {
                        var datosOneAdquiriente =
                            notariosPublicos.DatosAdquiriente.Item as
                                NotariosPublicosDatosAdquirienteDatosUnAdquiriente;
                        var datosCopSC =
                            notariosPublicos.DatosAdquiriente.Item as
                                NotariosPublicosDatosAdquirienteDatosAdquirientesCopSCDatosAdquirienteCopSC;
                        if (datosOneAdquiriente != null)
                        {
                            rowDatosAdquiriente = dsXml1.DatosAdquirientesCopSC.NewDatosAdquirientesCopSCRow();
                            rowDatosAdquiriente.IdNotarioPublico = 1;
                            rowDatosAdquiriente.IdDatosAdquirientesCopSC = 1;
                            rowDatosAdquiriente.ApellidoMaterno = datosOneAdquiriente.ApellidoMaterno;
                            rowDatosAdquiriente.ApellidoPaterno = datosOneAdquiriente.ApellidoPaterno;
                            rowDatosAdquiriente.Curp = datosOneAdquiriente.CURP;
                            rowDatosAdquiriente.Nombre = datosOneAdquiriente.Nombre;
                            rowDatosAdquiriente.Rfc = datosOneAdquiriente.RFC;
                            rowDatosAdquiriente.CoproSocConyugalE =
                                notariosPublicos.DatosAdquiriente.CoproSocConyugalE.ToString();
                            dsXml1.DatosAdquirientesCopSC.Rows.Add(rowDatosAdquiriente);
                        }
                        else if (datosCopSC != null)
                        {
                            rowDatosAdquiriente = dsXml1.DatosAdquirientesCopSC.NewDatosAdquirientesCopSCRow();
                            rowDatosAdquiriente.IdNotarioPublico = 1;
                            rowDatosAdquiriente.IdDatosAdquirientesCopSC = 1;
                            rowDatosAdquiriente.ApellidoMaterno = datosCopSC.ApellidoMaterno;
                            rowDatosAdquiriente.ApellidoPaterno = datosCopSC.ApellidoPaterno;
                            rowDatosAdquiriente.Curp = datosCopSC.CURP;
                            rowDatosAdquiriente.Nombre = datosCopSC.Nombre;
                            rowDatosAdquiriente.Rfc = datosCopSC.RFC;
                            rowDatosAdquiriente.Porcentaje = datosCopSC.Porcentaje;
                            rowDatosAdquiriente.CoproSocConyugalE =
                                notariosPublicos.DatosAdquiriente.CoproSocConyugalE.ToString();
                            dsXml1.DatosAdquirientesCopSC.Rows.Add(rowDatosAdquiriente);
                        }
                    }
                }
            }
            else
            {
                DetailNotarioPublico.Visible = false;
            }

            // All retail-complement rows and id counters are prepared here. Only rows created
            // inside the branches below are added.
            dsXml.DetallistaRow rowDetallista = dsXml1.Detallista.NewDetallistaRow();
            dsXml.SpecialInstructionRow rowSpecialInstruction = dsXml1.SpecialInstruction.NewSpecialInstructionRow();
            int idSpecialInstruction = 1;
            dsXml.OrderIdentificationRow rowOrderIdentification = dsXml1.OrderIdentification.NewOrderIdentificationRow();
            int idOrderIdentification = 1;
            dsXml.AdditionalInformationRow rowAdditionalInformation = dsXml1.AdditionalInformation.NewAdditionalInformationRow();
            int idAdditionalInformation = 1;
            dsXml.DeliveryNoteRow rowDeliveryNote = dsXml1.DeliveryNote.NewDeliveryNoteRow();
            int idDeliveryNote = 1;
            dsXml.BuyerRow rowBuyer = dsXml1.Buyer.NewBuyerRow();
            dsXml.SellerRow rowSeller = dsXml1.Seller.NewSellerRow();
            dsXml.ShipToRow rowShipTo = dsXml1.ShipTo.NewShipToRow();
            dsXml.InvoiceCreatorRow rowInvoiceCreator = dsXml1.InvoiceCreator.NewInvoiceCreatorRow();
            dsXml.CustomsRow rowCustoms = dsXml1.Customs.NewCustomsRow();
            int idCustoms = 1;
            dsXml.CurrencyRow rowCurrency = dsXml1.Currency.NewCurrencyRow();
            int idCurrency = 1;
            dsXml.PaymentTermsRow rowPaymentTerms = dsXml1.PaymentTerms.NewPaymentTermsRow();
            dsXml.AllowanceChargeRow rowAllowanceCharge = dsXml1.AllowanceCharge.NewAllowanceChargeRow();
            int idAllowanceCharge = 1;
            dsXml.LineItemRow rowLineItem = dsXml1.LineItem.NewLineItemRow();
            int idLineItem = 1;
            dsXml.AlternateTradeItemIdentificationRow rowAlternateTradeItemIdentification = dsXml1.AlternateTradeItemIdentification.NewAlternateTradeItemIdentificationRow();
            int idAlternateTradeItemIdentification = 1;
            dsXml.TradeItemDescriptionInformationRow rowTradeItemDescriptionInformation = dsXml1.TradeItemDescriptionInformation.NewTradeItemDescriptionInformationRow();
            dsXml.AditionalQuantityRow rowAditionalQuantity = dsXml1.AditionalQuantity.NewAditionalQuantityRow();
            int idAditionalQuantity = 1;
            dsXml.CustomsLineItemRow rowCustomsLineItem = dsXml1.CustomsLineItem.NewCustomsLineItemRow();
            int idCustomsLineItem = 1;
            dsXml.ExtendedAttributesRow rowExtendedAttributes = dsXml1.ExtendedAttributes.NewExtendedAttributesRow();
            int idExtendedAttributes = 1;
            dsXml.AllowanceChargeLineItemRow rowAllowanceChargeLineItem = dsXml1.AllowanceChargeLineItem.NewAllowanceChargeLineItemRow();
            int idAllowanceChargeLineItem = 1;
            dsXml.TradeItemTaxInformationRow rowTradeItemTaxInformation = dsXml1.TradeItemTaxInformation.NewTradeItemTaxInformationRow();
            int idTradeItemTaxInformation = 1;
            dsXml.TotalAllowanceChargeRow rowTotalAllowanceCharge = dsXml1.TotalAllowanceCharge.NewTotalAllowanceChargeRow();
            int idTotalAllowanceCharge = 1;
            // The retail band is shown, and its child tables filled, only when the complement
            // exists.
            if (detallista != null)
            {
                DetailDetallista.Visible = true;
                rowDetallista.Type = detallista.type;
                rowDetallista.IdDetallista = 1;
                rowDetallista.ContentVersion = detallista.contentVersion;
                rowDetallista.DocumentStructureVersion = detallista.documentStructureVersion;
                rowDetallista.DocumentStatus = detallista.documentStatus.ToString();
                // Only the entity type of the payment request is stored, by enum name.
                rowDetallista.RequestForPaymentIdentification = detallista.requestForPaymentIdentification.entityType.ToString();

                // Special instructions store the code by enum name and the joined text values.
                if (detallista.specialInstruction != null && detallista.specialInstruction.Count() > 0)
                {
                    foreach (var detallistaSpecialInstruction in detallista.specialInstruction)
                    {
                        rowSpecialInstruction = dsXml1.SpecialInstruction.NewSpecialInstructionRow();
                        rowSpecialInstruction.IdDetallista = 1;
                        rowSpecialInstruction.IdSpecialInstruction = idSpecialInstruction;
                        rowSpecialInstruction.Code = detallistaSpecialInstruction.code.ToString();
                        // Multiple text values are joined with a trailing space after each one.
                        foreach (var texto in detallistaSpecialInstruction.text)
                        {
                            rowSpecialInstruction.Text = rowSpecialInstruction.Text + texto + " ";
                        }
                        dsXml1.SpecialInstruction.Rows.Add(rowSpecialInstruction);
                        idSpecialInstruction++;
                    }
                }

                if (detallista.orderIdentification != null)
                {
                    foreach (var detallistaOrderIdentificationReferenceIdentification in detallista.orderIdentification.referenceIdentification)
                    {
                        rowOrderIdentification = dsXml1.OrderIdentification.NewOrderIdentificationRow();
                        rowOrderIdentification.IdDetallista = 1;
                        rowOrderIdentification.IdOrderIdentification = idOrderIdentification;
                        // Every reference row repeats the single ReferenceDate of its parent node.
                        // Only the reference type is stored.
                        rowOrderIdentification.ReferenceDate = detallista.orderIdentification.ReferenceDate;
                        rowOrderIdentification.ReferenceIdentification = detallistaOrderIdentificationReferenceIdentification.type.ToString();
                        dsXml1.OrderIdentification.Rows.Add(rowOrderIdentification);
                        idOrderIdentification++;
                    }
                }

                // Additional information rows keep only the reference type.
                if (detallista.AdditionalInformation != null)
                {
                    foreach (var detallistaAdditionalInformation in detallista.AdditionalInformation)
                    {
                        rowAdditionalInformation = dsXml1.AdditionalInformation.NewAdditionalInformationRow();
                        rowAdditionalInformation.IdAdditionalInformation = idAdditionalInformation;
                        rowAdditionalInformation.IdDetallista = 1;
                        rowAdditionalInformation.ReferenceIdentification = detallistaAdditionalInformation.type.ToString();
                        dsXml1.AdditionalInformation.Rows.Add(rowAdditionalInformation);
                        idAdditionalInformation++;
                    }
                }

                if (detallista.DeliveryNote != null)
                {
                    foreach (var detallistaDeliveryNote in detallista.DeliveryNote.referenceIdentification)
                    {
                        rowDeliveryNote = dsXml1.DeliveryNote.NewDeliveryNoteRow();
                        rowDeliveryNote.IdDeliveryNote = idDeliveryNote;
                        rowDeliveryNote.IdDetallista = 1;
                        rowDeliveryNote.ReferenceDate = detallista.DeliveryNote.ReferenceDate;
                        // The delivery note reference is stored as its own value.
                        rowDeliveryNote.ReferenceIdentification = detallistaDeliveryNote;
                        dsXml1.DeliveryNote.Rows.Add(rowDeliveryNote);
                        idDeliveryNote++;
                    }
                }

                // Buyer, seller, ship-to and invoice creator each give at most one row with id 1.
                if (detallista.buyer != null)
                {
                    rowBuyer = dsXml1.Buyer.NewBuyerRow();
                    rowBuyer.IdBuyer = 1;
                    rowBuyer.IdDetallista = 1;
                    rowBuyer.Gln = detallista.buyer.gln;
                    // Only the text of the contact's person or department name is stored.
                    rowBuyer.ContactInformation = detallista.buyer.contactInformation.personOrDepartmentName.text;
                    dsXml1.Buyer.Rows.Add(rowBuyer);
                }

                if (detallista.seller != null)
                {
                    rowSeller = dsXml1.Seller.NewSellerRow();
                    rowSeller.IdDetallista = 1;
                    rowSeller.IdSeller = 1;
                    rowSeller.Gln = detallista.seller.gln;
                    // The seller's alternate identification is stored by its type name only.
                    rowSeller.AlternatePartyIdentification = detallista.seller.alternatePartyIdentification.type.ToString();
                    dsXml1.Seller.Rows.Add(rowSeller);
                }

                if (detallista.shipTo != null)
                {
                    rowShipTo = dsXml1.ShipTo.NewShipToRow();
                    rowShipTo.IdDetallista = 1;
                    rowShipTo.IdShipTo = 1;
                    rowShipTo.Gln = detallista.shipTo.gln;

                    // Name, postal code, city and street lists are each joined with a space after
                    // every value.
                    foreach (var name in detallista.shipTo.nameAndAddress.name)
                    {
                        rowShipTo.Name = rowShipTo.Name + name + " ";
                    }

                    foreach (var postalCode in detallista.shipTo.nameAndAddress.postalCode)
                    {
                        rowShipTo.PostalCode = rowShipTo.PostalCode + postalCode + " ";
                    }

                    foreach (var city in detallista.shipTo.nameAndAddress.city)
                    {
                        rowShipTo.City = rowShipTo.City + city + " ";
                    }

                    foreach (var streetAddressOne in detallista.shipTo.nameAndAddress.streetAddressOne)
                    {
                        rowShipTo.StreetAddressOne = rowShipTo.StreetAddressOne + streetAddressOne + " ";
                    }

                    dsXml1.ShipTo.Rows.Add(rowShipTo);
                }

                if (detallista.InvoiceCreator != null)
                {
                    rowInvoiceCreator = dsXml1.InvoiceCreator.NewInvoiceCreatorRow();
                    rowInvoiceCreator.IdInvoiceCreator = 1;
                    rowInvoiceCreator.IdDetallista = 1;
                    rowInvoiceCreator.Gln = detallista.InvoiceCreator.gln;
                    rowInvoiceCreator.AlternatePartyIdentification = detallista.InvoiceCreator.alternatePartyIdentification.type.ToString();
                    // The invoice creator's address fields are copied as single values, unlike the
                    // ship-to lists.
                    rowInvoiceCreator.City = detallista.InvoiceCreator.nameAndAddress.city;
                    rowInvoiceCreator.Name = detallista.InvoiceCreator.nameAndAddress.name;
                    rowInvoiceCreator.PostalCode = detallista.InvoiceCreator.nameAndAddress.postalCode;
                    rowInvoiceCreator.StreetAddressOne = detallista.InvoiceCreator.nameAndAddress.streetAddressOne;
                    dsXml1.InvoiceCreator.Rows.Add(rowInvoiceCreator);
                }

                // Document-level customs rows keep only the GLN.
                if (detallista.Customs != null)
                {
                    foreach (var custom in detallista.Customs)
                    {
                        rowCustoms = dsXml1.Customs.NewCustomsRow();
                        rowCustoms.IdCustoms = idCustoms;
                        rowCustoms.IdDetallista = 1;
                        rowCustoms.Gln = custom.gln;
                        dsXml1.Customs.Rows.Add(rowCustoms);
                        idCustoms++;
                    }
                }

                // Each currency row lists its functions by enum name, separated by spaces.
                if (detallista.currency != null)
                {
                    foreach (var detallistaCurrency in detallista.currency)
                    {
                        rowCurrency = dsXml1.Currency.NewCurrencyRow();
                        rowCurrency.IdCurrency = idCurrency;
                        rowCurrency.IdDetallista = 1;
                        rowCurrency.RateOfChange = detallistaCurrency.rateOfChange;
                        rowCurrency.CurrencyISOCode = detallistaCurrency.currencyISOCode.ToString();

                        foreach (var currencyFuncion in detallistaCurrency.currencyFunction)
                        {
                            rowCurrency.Function = rowCurrency.Function + currencyFuncion.ToString() + " ";
                        }

                        dsXml1.Currency.Rows.Add(rowCurrency);
                        idCurrency++;
                    }
                }

                if (detallista.paymentTerms != null)
                {
                    rowPaymentTerms = dsXml1.PaymentTerms.NewPaymentTermsRow();
                    rowPaymentTerms.IdDetallista = 1;
                    rowPaymentTerms.IdPaymentTerms = 1;
                    rowPaymentTerms.PaymentTermsEvent = detallista.paymentTerms.paymentTermsEvent.ToString();
                    rowPaymentTerms.PaymentTermsRelationTime = detallista.paymentTerms.PaymentTermsRelationTime.ToString();
                    // Event, relation time, net-payment type and period, and discount type are
                    // stored by enum name. The period value and the percentage are copied as they
                    // are.
                    rowPaymentTerms.NetPaymentTermsType = detallista.paymentTerms.netPayment.netPaymentTermsType.ToString();
                    rowPaymentTerms.NetPaymentTimePeriod = detallista.paymentTerms.netPayment.paymentTimePeriod.timePeriodDue.timePeriod.ToString();
                    rowPaymentTerms.NetPaymentTimePeriodValue = detallista.paymentTerms.netPayment.paymentTimePeriod.timePeriodDue.value;
                    rowPaymentTerms.DiscountPaymentType = detallista.paymentTerms.discountPayment.discountType.ToString();
                    rowPaymentTerms.DiscountPaymentPercentage = detallista.paymentTerms.discountPayment.percentage;
                    dsXml1.PaymentTerms.Rows.Add(rowPaymentTerms);
                }

                if (detallista.shipmentDetail != null)
                {
                    // The shipment detail is kept on the header row as its ToString text.
                    rowDetallista.ShipmentDetail = detallista.shipmentDetail.ToString();
                }

                if (detallista.allowanceCharge != null)
                {
                    foreach (var allowanceCharge in detallista.allowanceCharge)
                    {
                        rowAllowanceCharge = dsXml1.AllowanceCharge.NewAllowanceChargeRow();
                        rowAllowanceCharge.IdDetallista = 1;
                        rowAllowanceCharge.IdAllowanceCharge = idAllowanceCharge;
                        rowAllowanceCharge.AllowanceChargeType = allowanceCharge.allowanceChargeType.ToString();
                        rowAllowanceCharge.SettlementType = allowanceCharge.settlementType.ToString();
                        rowAllowanceCharge.SequenceNumber = allowanceCharge.sequenceNumber;
                        rowAllowanceCharge.SpecialServicesType = allowanceCharge.specialServicesType.ToString();
                        // Only the rate base and the percentage of the amount-or-percentage node
                        // are stored.
                        rowAllowanceCharge.MonetaryAmountOrPercentageBase = allowanceCharge.monetaryAmountOrPercentage.rate.@base.ToString();
                        rowAllowanceCharge.MonetaryAmountOrPercentage = allowanceCharge.monetaryAmountOrPercentage.rate.percentage;
                        dsXml1.AllowanceCharge.Rows.Add(rowAllowanceCharge);
                        idAllowanceCharge++;
                    }
                }

                // Each line item gets the next idLineItem, and its child rows reuse that id. The
                // child tables' own ids keep counting across all line items.
                if (detallista.lineItem != null)
                {
                    foreach (var detallistaLineItem in detallista.lineItem)
                    {
                        rowLineItem = dsXml1.LineItem.NewLineItemRow();
                        rowLineItem.IdDetallista = 1;
                        rowLineItem.IdLineItem = idLineItem;
                        rowLineItem.Type = detallistaLineItem.type.ToString();
                        rowLineItem.Number = detallistaLineItem.number;

                        // The GTIN is stored only when the identification node exists.
                        if (detallistaLineItem.tradeItemIdentification != null)
                            rowLineItem.TradeItemIdentification = detallistaLineItem.tradeItemIdentification.gtin;

                        // Alternate identifications of all line items share one running id.
                        if (detallistaLineItem.alternateTradeItemIdentification != null)
                        {
                            foreach (var alternateTradeItemIdentification in detallistaLineItem.alternateTradeItemIdentification)
                            {
                                rowAlternateTradeItemIdentification = dsXml1.AlternateTradeItemIdentification.NewAlternateTradeItemIdentificationRow();
                                rowAlternateTradeItemIdentification.IdLineItem = idLineItem;
                                rowAlternateTradeItemIdentification.IdAlternateTradeItemIdentification = idAlternateTradeItemIdentification;
                                rowAlternateTradeItemIdentification.Type = alternateTradeItemIdentification.type.ToString();

                                if (alternateTradeItemIdentification.Text != null)
                                {
                                    foreach (var texto in alternateTradeItemIdentification.Text)
                                    {
                                        rowAlternateTradeItemIdentification.Text = rowAlternateTradeItemIdentification.Text + texto + " ";
                                    }
                                }

                                dsXml1.AlternateTradeItemIdentification.Rows.Add(rowAlternateTradeItemIdentification);
                                idAlternateTradeItemIdentification++;
                            }
                        }

                        // The description row always takes id 1 and is linked to its line through
                        // IdLineItem.
                        if (detallistaLineItem.tradeItemDescriptionInformation != null)
                        {
                            rowTradeItemDescriptionInformation = dsXml1.TradeItemDescriptionInformation.NewTradeItemDescriptionInformationRow();
                            rowTradeItemDescriptionInformation.IdLineItem = idLineItem;
                            rowTradeItemDescriptionInformation.IdTradeItemDescriptionInformation = 1;
                            rowTradeItemDescriptionInformation.Language = detallistaLineItem.tradeItemDescriptionInformation.language.ToString();
                            rowTradeItemDescriptionInformation.LongText = detallistaLineItem.tradeItemDescriptionInformation.longText;
                            dsXml1.TradeItemDescriptionInformation.Rows.Add(rowTradeItemDescriptionInformation);
                        }

                        // The invoiced quantity's text values are joined with spaces, and its unit
                        // is stored beside them.
                        if (detallistaLineItem.invoicedQuantity != null)
                        {
                            if (detallistaLineItem.invoicedQuantity.Text != null)
                            {
                                foreach (var text in detallistaLineItem.invoicedQuantity.Text)
                                {
                                    rowLineItem.InvoicedQuantityText = rowLineItem.InvoicedQuantityText + text + " ";
                                }
                            }
                            rowLineItem.InvoicedQuantityUnitOfMeasure = detallistaLineItem.invoicedQuantity.unitOfMeasure;
                        }

                        // Additional quantities store their type by name and their text values
                        // joined with spaces.
                        if (detallistaLineItem.aditionalQuantity != null)
                        {
                            foreach (var aditionalQuantity in detallistaLineItem.aditionalQuantity)
                            {
                                rowAditionalQuantity = dsXml1.AditionalQuantity.NewAditionalQuantityRow();
                                rowAditionalQuantity.IdAditionalQuantity = idAditionalQuantity;
                                rowAditionalQuantity.IdLineItem = idLineItem;
                                rowAditionalQuantity.Type = aditionalQuantity.QuantityType.ToString();

                                if (aditionalQuantity.Text != null)
                                {
                                    foreach (var texto in aditionalQuantity.Text)
                                    {
                                        rowAditionalQuantity.Text = rowAditionalQuantity.Text + texto + " ";
                                    }
                                }

                                dsXml1.AditionalQuantity.Rows.Add(rowAditionalQuantity);
                                idAditionalQuantity++;
                            }
                        }

                        // Gross and net prices are optional and stored only when present.
                        if (detallistaLineItem.grossPrice != null)
                        {
                            rowLineItem.GrossPriceAmount = detallistaLineItem.grossPrice.Amount;
                        }

                        if (detallistaLineItem.netPrice != null)
                        {
                            rowLineItem.NetPriceAmount = detallistaLineItem.netPrice.Amount;
                        }

                        // Only the first-level reference type and value are stored.
                        if (detallistaLineItem.AdditionalInformation != null)
                        {
                            rowLineItem.AdditionalInformationType = detallistaLineItem.AdditionalInformation.referenceIdentification.type.ToString();
                            rowLineItem.AdditionalInformationValue = detallistaLineItem.AdditionalInformation.referenceIdentification.Value;
                        }

                        // Line-item customs rows keep the reference date, the alternate party
                        // value and type, the GLN and the name.
                        if (detallistaLineItem.Customs != null)
                        {
                            foreach (var customObt in detallistaLineItem.Customs)
                            {
                                rowCustomsLineItem = dsXml1.CustomsLineItem.NewCustomsLineItemRow();
                                rowCustomsLineItem.IdCustomsLineItem = idCustomsLineItem;
                                rowCustomsLineItem.IdLineItem = idLineItem;
                                rowCustomsLineItem.ReferenceDate = customObt.ReferenceDate;
                                rowCustomsLineItem.AlternatePartyIdentificationValue = customObt.alternatePartyIdentification.Value;
                                rowCustomsLineItem.AlternatePartyIdentificationType = customObt.alternatePartyIdentification.type.ToString();
                                rowCustomsLineItem.Gln = customObt.gln;
                                rowCustomsLineItem.NameAndAddress = customObt.nameAndAddress.name;
                                dsXml1.CustomsLineItem.Rows.Add(rowCustomsLineItem);
                                idCustomsLineItem++;
                            }
                        }

                        // Logistic units store the container code type by name and its value.
                        if (detallistaLineItem.LogisticUnits != null)
                        {
                            rowLineItem.LogisticUnitsType = detallistaLineItem.LogisticUnits.serialShippingContainerCode.type.ToString();
                            rowLineItem.LogisticUnitsValue = detallistaLineItem.LogisticUnits.serialShippingContainerCode.Value;
                        }

                        // Pallet data keeps the joined description text, the description type, the
                        // pallet quantity and the transport payment method.
                        if (detallistaLineItem.palletInformation != null)
                        {
                            if (detallistaLineItem.palletInformation.description.Text != null)
                            {
                                foreach (var text in detallistaLineItem.palletInformation.description.Text)
                                {
                                    rowLineItem.PalletInformationDescriptionText = rowLineItem.PalletInformationDescriptionText + text + " ";
                                }
                            }

                            rowLineItem.PalletInformationDescriptionType = detallistaLineItem.palletInformation.description.type.ToString();
                            rowLineItem.PalletInformationQuantity = detallistaLineItem.palletInformation.palletQuantity;
                            rowLineItem.PalletInformationTransport = detallistaLineItem.palletInformation.transport.methodOfPayment.ToString();
                        }

                        // Each extended attribute becomes its own row, with production date and
                        // value.
                        if (detallistaLineItem.extendedAttributes != null)
                        {
                            foreach (var extendedAttribute in detallistaLineItem.extendedAttributes)
                            {
                                rowExtendedAttributes = dsXml1.ExtendedAttributes.NewExtendedAttributesRow();
                                rowExtendedAttributes.IdExtendedAttributes = idExtendedAttributes;
                                rowExtendedAttributes.IdLineItem = idLineItem;
                                rowExtendedAttributes.ProductionDate = extendedAttribute.productionDate;
                                rowExtendedAttributes.Value = extendedAttribute.Value;
                                dsXml1.ExtendedAttributes.Rows.Add(rowExtendedAttributes);
                                idExtendedAttributes++;
                            }
                        }

                        if (detallistaLineItem.allowanceCharge != null)
                        {
                            foreach (var allowanceCharge in detallistaLineItem.allowanceCharge)
                            {
                                rowAllowanceChargeLineItem = dsXml1.AllowanceChargeLineItem.NewAllowanceChargeLineItemRow();
                                rowAllowanceChargeLineItem.IdAllowanceChargeLineItem = idAllowanceChargeLineItem;
                                rowAllowanceChargeLineItem.IdLineItem = idLineItem;
                                rowAllowanceChargeLineItem.AllowanceChargeType = allowanceCharge.allowanceChargeType.ToString();
                                // Line-item charges store the percentage per unit and the amount
                                // per unit.
                                rowAllowanceChargeLineItem.PercentagePerUnit = allowanceCharge.monetaryAmountOrPercentage.percentagePerUnit;
                                rowAllowanceChargeLineItem.AmountPerUnit = allowanceCharge.monetaryAmountOrPercentage.ratePerUnit.amountPerUnit;
                                rowAllowanceChargeLineItem.SequenceNumber = allowanceCharge.sequenceNumber;
                                rowAllowanceChargeLineItem.SettlementType = allowanceCharge.settlementType.ToString();
                                rowAllowanceChargeLineItem.SpecialServicesType = allowanceCharge.specialServicesType.ToString();
                                dsXml1.AllowanceChargeLineItem.Rows.Add(rowAllowanceChargeLineItem);
                                idAllowanceChargeLineItem++;
                            }
                        }

                        // Tax rows store the category and description by enum name, plus the
                        // amount and percentage.
                        if (detallistaLineItem.tradeItemTaxInformation != null)
                        {
                            foreach (var tradeItem in detallistaLineItem.tradeItemTaxInformation)
                            {
                                rowTradeItemTaxInformation = dsXml1.TradeItemTaxInformation.NewTradeItemTaxInformationRow();
                                rowTradeItemTaxInformation.IdTradeItemTaxInformation = idTradeItemTaxInformation;
                                rowTradeItemTaxInformation.IdLineItem = idLineItem;
                                rowTradeItemTaxInformation.ReferenceNumber = tradeItem.referenceNumber;
                                rowTradeItemTaxInformation.TaxCategory = tradeItem.taxCategory.ToString();
                                rowTradeItemTaxInformation.TaxTypeDescription = tradeItem.taxTypeDescription.ToString();
                                rowTradeItemTaxInformation.TaxAmount = tradeItem.tradeItemTaxAmount.taxAmount;
                                rowTradeItemTaxInformation.TaxPercentage = tradeItem.tradeItemTaxAmount.taxPercentage;
                                dsXml1.TradeItemTaxInformation.Rows.Add(rowTradeItemTaxInformation);
                                idTradeItemTaxInformation++;
                            }
                        }

                        // Line totals keep the gross and net amounts on the line row itself.
                        if (detallistaLineItem.totalLineAmount != null)
                        {
                            rowLineItem.TotalLineAmountGrossAmount = detallistaLineItem.totalLineAmount.grossAmount.Amount;
                            rowLineItem.TotalLineAmountNetAmount = detallistaLineItem.totalLineAmount.netAmount.Amount;
                        }

                        // The line item row is added after its child rows, which all use the same
                        // idLineItem.
                        dsXml1.LineItem.Rows.Add(rowLineItem);
                        idLineItem++;
                    }
                }

                // The overall amount is stored on the header row.
                if (detallista.totalAmount != null)
                {
                    rowDetallista.TotalAmount = detallista.totalAmount.Amount;
                }

                // Total allowance and charge rows are numbered from 1 in XML order.
                if (detallista.TotalAllowanceCharge != null)
                {
                    foreach (var totalAllowaceCharge in detallista.TotalAllowanceCharge)
                    {
                        rowTotalAllowanceCharge = dsXml1.TotalAllowanceCharge.NewTotalAllowanceChargeRow();
                        rowTotalAllowanceCharge.IdDetallista = 1;
                        rowTotalAllowanceCharge.IdTotalAllowanceCharge = idTotalAllowanceCharge;
                        rowTotalAllowanceCharge.AllowanceOrChargeType = totalAllowaceCharge.allowanceOrChargeType.ToString();
                        rowTotalAllowanceCharge.SpecialServicesType = totalAllowaceCharge.specialServicesType.ToString();
                        rowTotalAllowanceCharge.Amount = totalAllowaceCharge.Amount;
                        dsXml1.TotalAllowanceCharge.Rows.Add(rowTotalAllowanceCharge);
                        idTotalAllowanceCharge++;
                    }
                }
            }
            else
            {
                DetailDetallista.Visible = false;
            }


            // The ADO band is shown only when the addenda has elements and the ADO data can be
            // read from the comprobante.
            if (addenda != null)
            {
                if (addenda.Any != null)
                {
                    foreach (XmlElement nodeAddenda in addenda.Any)
                    {
                        // The ADO addenda is read from the whole document on every addenda
                        // element, so each pass sets the same two cells.
                        LandaNia.Addendas.AddendaADO veg = LandaNia.Cfdi.v32.Cfdi32Serializer.GetAddendaAdo(facturaCFDI.ComprobanteV32);
                        if (veg != null)
                        {
                            DetailAdendaADO.Visible = true;
                            xrTableCellValorADO.Text = veg.addenda.valor;
                            xrTableCellTipoADO.Text = veg.proveedor.tipoAddenda;
                        }
                    }
                }
            }

            // The INE row gets blank defaults first, so a complement without a committee type
            // still stores an empty string.
            dsXml.INERow rowInne = dsXml1.INE.NewINERow();
            rowInne.Version = "";
            rowInne.TipoComite = "";
            rowInne.TipoProceso = "";
            rowInne.IdContabilidadIne = 0;
            // IdIne 1 is the key that every entity row below uses.
            rowInne.IdIne = 1;
            if (ine != null)
            {
                DetailINE.Visible = true;
                rowInne.Version = ine.Version;
                rowInne.TipoProceso = ine.TipoProceso.ToString();
                // The committee type is written only when its Specified flag is set.
                if (ine.TipoComiteSpecified)
                    rowInne.TipoComite = ine.TipoComite.ToString();
                rowInne.IdContabilidadIne = ine.IdContabilidad;
                dsXml1.INE.Rows.Add(rowInne);

                // Entity rows are added only when the entity list exists. Otherwise the entity
                // band is hidden.
                if (ine.Entidad != null)
                {
                    DetailIneEntidad.Visible = true;
                    dsXml.INEEntidadRow rowIneEntidad = dsXml1.INEEntidad.NewINEEntidadRow();
                    // Entity ids start at 0 here, while most other child tables start at 1.
                    int idIneEntidad = 0;
                    foreach (var entidadActual in ine.Entidad)
                    {
                        rowIneEntidad = dsXml1.INEEntidad.NewINEEntidadRow();
                        rowIneEntidad.Clave = entidadActual.claveString;
                        rowIneEntidad.Ambito = entidadActual.ambitoString;
                        rowIneEntidad.Contabilidad = entidadActual.idContabilidad;
                        rowIneEntidad.IdIne = 1;
                        rowIneEntidad.IdIneEntidad = idIneEntidad;
                        dsXml1.INEEntidad.Rows.Add(rowIneEntidad);
                        idIneEntidad++;
                    }
                }
                else
                {
                    DetailIneEntidad.Visible = false;
                }
            }
            else
            {
                DetailINE.Visible = false;
                DetailIneEntidad.Visible = false;
            }
            // The payroll-independent INE v1.1 block runs after the v1.0 block. Its else branch
            // hides both INE bands only when there is no v1.0 complement either.
            if (ine11 != null)
            {
                DetailINE.Visible = true;
                rowInne.Version = ine11.Version;
                rowInne.TipoProceso = ine11.TipoProceso.ToString();
                if (ine11.TipoComiteSpecified)
                    rowInne.TipoComite = ine11.TipoComite.ToString();
                rowInne.IdContabilidadIne = ine11.IdContabilidad;
                dsXml1.INE.Rows.Add(rowInne);

                if (ine11.Entidad != null)
                {
                    DetailIneEntidad.Visible = true;
                    dsXml.INEEntidadRow rowIneEntidad = dsXml1.INEEntidad.NewINEEntidadRow();
                    int idIneEntidad = 0;
                    foreach (var entidadActual in ine11.Entidad)
                    {
                        rowIneEntidad = dsXml1.INEEntidad.NewINEEntidadRow();
                        rowIneEntidad.Clave = entidadActual.claveString;
                        rowIneEntidad.Ambito = entidadActual.ambitoString;
                        rowIneEntidad.Contabilidad = entidadActual.idContabilidad;
                        rowIneEntidad.IdIne = 1;
                        rowIneEntidad.IdIneEntidad = idIneEntidad;
                        dsXml1.INEEntidad.Rows.Add(rowIneEntidad);
                        idIneEntidad++;
                    }
                }
                else
                {
                    DetailIneEntidad.Visible = false;
                }
            }
            else if (ine == null)
            {
                DetailINE.Visible = false;
                DetailIneEntidad.Visible = false;
            }

            // Payroll 1.1 is tested first, so its data is used when both payroll versions are
            // present.
            if (nomina11 != null)
            {
                DetailNomina.Visible = true;
                // The CURP goes to both the long and short layouts.
                xrCURP.Text = nomina11.CURP;
                xrCURPC.Text = nomina11.CURP;
                xrNSS.Text = nomina11.NumSeguridadSocial;
                xrNumEmpleado.Text = nomina11.NumEmpleado;
                xrPuesto.Text = nomina11.Puesto;
                xrDepartamento.Text = nomina11.Departamento;
                xrJornada.Text = nomina11.TipoJornada;
                xrContrato.Text = nomina11.TipoContrato;
                // Concatenating with an empty string turns the number of days into text.
                xrDiasTrabajados.Text = "" + nomina11.NumDiasPagados;
                // The period is written as "Del start a end", each date in the current culture's
                // short pattern.
                xrPeriodoPago.Text = "Del " + nomina11.FechaInicialPago.ToShortDateString() + " a " + nomina11.FechaFinalPago.ToShortDateString();
                xrFechaPago.Text = nomina11.FechaPago.ToShortDateString();
                // The short layout repeats the long layout's period and payment date.
                xrPeriodoPagoC.Text = xrPeriodoPago.Text;
                xrFechaPagoC.Text = xrFechaPago.Text;

                Decimal totalExento = 0;

                // Each perception becomes its own TablaNomina row. Deductions are then paired into
                // those rows.
                dsXml.TablaNominaRow rowTablaNomina = dsXml1.TablaNomina.NewTablaNominaRow();
                if (nomina11.Percepciones != null && nomina11.Percepciones.Percepcion != null)
                {
                    totalExento = nomina11.Percepciones.TotalGravado + nomina11.Percepciones.TotalExento;
                    foreach (Schemas.CFDI.NominaPercepcionesPercepcion item in nomina11.Percepciones.Percepcion)
                    {
                        #region Si modif. una secion de copia las otras
                        rowTablaNomina = dsXml1.TablaNomina.NewTablaNominaRow();
                        rowTablaNomina.ClavePercepcion = item.Clave;
                        rowTablaNomina.NombrePercepcion = item.Concepto;
                        rowTablaNomina.TipoPercepcion = item.TipoPercepcion;
                        // The shown amount is taxed plus exempt. For example, 800 taxed and 200
                        // exempt give 1000.
                        Decimal totalImportePercepcion = item.ImporteGravado + item.ImporteExento;
                        rowTablaNomina.ImportePercepcion = totalImportePercepcion;
                        rowTablaNomina.ImporteGravadoPercepcion = item.ImporteGravado;
                        rowTablaNomina.ImporteExentoPercepcion = item.ImporteExento;
                        // An empty ClaveDeduccion marks the row as free for a deduction in the
                        // pairing loop below.
                        rowTablaNomina.ClaveDeduccion = String.Empty;
                        rowTablaNomina.NombreDeduccion = String.Empty;
                        rowTablaNomina.ImporteDeduccion = 0;
                        #endregion
                        dsXml1.TablaNomina.Rows.Add(rowTablaNomina);
                    }
                }
                if (nomina11.Deducciones != null && nomina11.Deducciones.Deduccion != null)
                {
                    totalExento = 0;
                    totalExento = nomina11.Deducciones.TotalGravado + nomina11.Deducciones.TotalExento;
                    foreach (Schemas.CFDI.NominaDeduccionesDeduccion item in nomina11.Deducciones.Deduccion)
                    {
                        bool existeDeduccion = false;
                        // If no perception rows exist, every deduction gets its own row, so the
                        // table then lists deductions only.
                        if (dsXml1.TablaNomina != null && dsXml1.TablaNomina.Count > 0)
                        {
                            // Deductions are placed beside perceptions in the same TablaNomina
                            // rows. Each deduction fills the first row whose ClaveDeduccion is
                            // still empty. For example, with 3 perceptions and 2 deductions, rows
                            // 0 and 1 get the deductions and row 2 keeps a blank deduction side.
                            // With 3 perceptions and 4 deductions, the 4th deduction gets a new
                            // row that has only deduction data.
                            for (int i = 0; i < dsXml1.TablaNomina.Count; i++)
                            {
                                if (String.IsNullOrEmpty(dsXml1.TablaNomina[i].ClaveDeduccion))
                                {
                                    existeDeduccion = true;
                                    dsXml1.TablaNomina[i].ClaveDeduccion = item.Clave;
                                    dsXml1.TablaNomina[i].NombreDeduccion = item.Concepto;
                                    Decimal totalImporteDeduccion = item.ImporteGravado + item.ImporteExento;
                                    dsXml1.TablaNomina[i].ImporteGravadoDeduccion = item.ImporteGravado;
                                    dsXml1.TablaNomina[i].ImporteExentoDeduccion = item.ImporteExento;
                                    dsXml1.TablaNomina[i].TipoDeduccion = item.TipoDeduccion;
                                    dsXml1.TablaNomina[i].ImporteDeduccion = totalImporteDeduccion;
                                    break;
                                }
                            }
                            // This is reached when every existing row already has a deduction, so
                            // the deduction opens a new row below the paired ones.
                            if (!existeDeduccion)
                            {
                                #region Si modif. una secion de copia las otras
                                rowTablaNomina = dsXml1.TablaNomina.NewTablaNominaRow();
                                rowTablaNomina.ClaveDeduccion = item.Clave;
                                rowTablaNomina.NombreDeduccion = item.Concepto;
                                Decimal totalImporteDeduccion = item.ImporteGravado + item.ImporteExento;
                                rowTablaNomina.ImporteDeduccion = totalImporteDeduccion;
                                rowTablaNomina.ImporteGravadoDeduccion = item.ImporteGravado;
                                rowTablaNomina.ImporteExentoDeduccion = item.ImporteExento;
                                rowTablaNomina.TipoDeduccion = item.TipoDeduccion;
                                #endregion
                                dsXml1.TablaNomina.Rows.Add(rowTablaNomina);
                            }
                        }
                        else
                        {
                            #region Si modif. una secion de copia las otras
                            rowTablaNomina = dsXml1.TablaNomina.NewTablaNominaRow();
                            rowTablaNomina.ClaveDeduccion = item.Clave;
                            rowTablaNomina.NombreDeduccion = item.Concepto;
                            Decimal totalImporteDeduccion = item.ImporteGravado + item.ImporteExento;
                            rowTablaNomina.ImporteDeduccion = totalImporteDeduccion;
                            rowTablaNomina.ImporteGravadoDeduccion = item.ImporteGravado;
                            rowTablaNomina.ImporteExentoDeduccion = item.ImporteExento;
                            rowTablaNomina.TipoDeduccion = item.TipoDeduccion;
                            #endregion
                            dsXml1.TablaNomina.Rows.Add(rowTablaNomina);
                        }
                    }
                }

                // Overtime rows come straight from the payroll 1.1 array.
                if (nomina11.HorasExtras != null && nomina11.HorasExtras.Count() > 0)
                {
                    dsXml.TablaHorasExtraRow rowhe = dsXml1.TablaHorasExtra.NewTablaHorasExtraRow();
                    for (int i = 0; i < nomina11.HorasExtras.Count(); i++)
                    {
                        rowhe = dsXml1.TablaHorasExtra.NewTablaHorasExtraRow();
                        rowhe.NumDias = nomina11.HorasExtras[i].Dias;
                        rowhe.NumHorasExtra = nomina11.HorasExtras[i].HorasExtra;
                        // Overtime and disability ids are the zero-based position in the source
                        // array.
                        rowhe.IdHoraExtra = i;
                        // The paid amount is stored as formatted text, and the hour type by enum
                        // name.
                        rowhe.Importe = FormatoCantidades(nomina11.HorasExtras[i].ImportePagado);
                        rowhe.TipoHoras = nomina11.HorasExtras[i].TipoHoras.ToString();
                        dsXml1.TablaHorasExtra.Rows.Add(rowhe);
                    }
                }

                // Disability rows follow the same pattern, with the discount stored as formatted
                // text.
                if (nomina11.Incapacidades != null && nomina11.Incapacidades.Count() > 0)
                {
                    dsXml.TablaIncapacidadesRow rowin = dsXml1.TablaIncapacidades.NewTablaIncapacidadesRow();
                    for (int i = 0; i < nomina11.Incapacidades.Count(); i++)
                    {
                        rowin = dsXml1.TablaIncapacidades.NewTablaIncapacidadesRow();
                        rowin.IdIncapacidad = i;
                        rowin.DiasIncapacidad = nomina11.Incapacidades[i].DiasIncapacidad;
                        rowin.Descuento = FormatoCantidades(nomina11.Incapacidades[i].Descuento);
                        rowin.TipoIncapacidad = nomina11.Incapacidades[i].TipoIncapacidad.ToString();
                        dsXml1.TablaIncapacidades.Rows.Add(rowin);
                    }
                }
            }
            else if (nomina12 != null)
            {
                // Payroll 1.2 fills the same controls as 1.1, but takes employee data from its
                // Receptor node and turns enum codes into descriptions.
                DetailNomina.Visible = true;
                xrCURP.Text = nomina12.Receptor.Curp;
                xrCURPC.Text = nomina12.Receptor.Curp;
                xrNSS.Text = nomina12.Receptor.NumSeguridadSocial;
                xrNumEmpleado.Text = nomina12.Receptor.NumEmpleado;
                xrPuesto.Text = nomina12.Receptor.Puesto;
                // Only payroll 1.2 sets the payroll type cell. For 1.1 the cell keeps its design
                // value.
                xrCellTipoNomina.Text = EnumUtils<LandaNia.Complementos.Nomina.v12.c_TipoNomina>.GetDescription(nomina12.TipoNomina);
                xrDepartamento.Text = nomina12.Receptor.Departamento;
                xrJornada.Text = EnumUtils<LandaNia.Complementos.Nomina.v12.c_TipoJornada>.GetDescription(nomina12.Receptor.TipoJornada);
                xrContrato.Text = EnumUtils<LandaNia.Complementos.Nomina.v12.c_TipoContrato>.GetDescription(nomina12.Receptor.TipoContrato);
                xrDiasTrabajados.Text = "" + nomina12.NumDiasPagados;
                xrPeriodoPago.Text = "Del " + nomina12.FechaInicialPago.ToShortDateString() + " a " + nomina12.FechaFinalPago.ToShortDateString();
                xrFechaPago.Text = nomina12.FechaPago.ToShortDateString();
                // In payroll 1.2, the short layout's period cell shows the pay periodicity
                // description, not the date range used for payroll 1.1.
                xrPeriodoPagoC.Text = EnumUtils<LandaNia.Complementos.Nomina.v12.c_PeriodicidadPago>.GetDescription(nomina12.Receptor.PeriodicidadPago);
                xrFechaPagoC.Text = nomina12.FechaPago.ToShortDateString();

                Decimal totalExento = 0;

                dsXml.TablaNominaRow rowTablaNomina = dsXml1.TablaNomina.NewTablaNominaRow();
                if (nomina12.Percepciones != null && nomina12.Percepciones.Percepcion != null)
                {
                    totalExento = nomina12.Percepciones.TotalGravado + nomina12.Percepciones.TotalExento;
                    foreach (LandaNia.Complementos.Nomina.v12.NominaPercepcionesPercepcion item in nomina12.Percepciones.Percepcion)
                    {
                        #region Si modif. una secion de copia las otras
                        rowTablaNomina = dsXml1.TablaNomina.NewTablaNominaRow();
                        rowTablaNomina.ClavePercepcion = item.Clave;
                        rowTablaNomina.NombrePercepcion = item.Concepto;
                        // The perception type is stored as the enum's XML attribute value, the
                        // code written in the XML, not its description.
                        rowTablaNomina.TipoPercepcion = EnumUtils<LandaNia.Complementos.Nomina.v12.c_TipoPercepcion>.GetXmlEnumAttributeValueFromEnum(item.TipoPercepcion);
                        Decimal totalImportePercepcion = item.ImporteGravado + item.ImporteExento;
                        // Only payroll 1.2 also fills the two total columns, copied from the item
                        // amounts.
                        rowTablaNomina.TotalExentoPercepcion = item.ImporteExento;
                        rowTablaNomina.TotalGravadoPercepcion = item.ImporteGravado;
                        rowTablaNomina.ImportePercepcion = totalImportePercepcion;
                        rowTablaNomina.ImporteGravadoPercepcion = item.ImporteGravado;
                        rowTablaNomina.ImporteExentoPercepcion = item.ImporteExento;
                        rowTablaNomina.ClaveDeduccion = String.Empty;
                        rowTablaNomina.NombreDeduccion = String.Empty;
                        rowTablaNomina.ImporteDeduccion = 0;
                        #endregion
                        dsXml1.TablaNomina.Rows.Add(rowTablaNomina);

                        // Overtime rows come only from perceptions of this enum type. They are
                        // listed in the same table payroll 1.1 fills from its own HorasExtras
                        // array.
                        if (item.TipoPercepcion == LandaNia.Complementos.Nomina.v12.c_TipoPercepcion.Item019)
                        {
                            if (item.HorasExtra != null && item.HorasExtra.Count() > 0)
                            {
                                dsXml.TablaHorasExtraRow rowhe = dsXml1.TablaHorasExtra.NewTablaHorasExtraRow();
                                for (int i = 0; i < item.HorasExtra.Count(); i++)
                                {
                                    rowhe = dsXml1.TablaHorasExtra.NewTablaHorasExtraRow();
                                    rowhe.NumDias = item.HorasExtra[i].Dias;
                                    rowhe.NumHorasExtra = item.HorasExtra[i].HorasExtra;
                                    rowhe.IdHoraExtra = i;
                                    rowhe.Importe = FormatoCantidades(item.HorasExtra[i].ImportePagado);
                                    rowhe.TipoHoras = EnumUtils<LandaNia.Complementos.Nomina.v12.c_TipoHoras>.GetDescription(item.HorasExtra[i].TipoHoras);
                                    dsXml1.TablaHorasExtra.Rows.Add(rowhe);
                                }
                            }
                        }

                        #region  Nomina 9. "ACCIONES O TÍTULOS"
                        // The shares band is set by the last perception of this type. The two
                        // cells hold single values, so a later perception overwrites an earlier
                        // one.
                        if (item.TipoPercepcion == LandaNia.Complementos.Nomina.v12.c_TipoPercepcion.Item045)
                        {
                            //DetailAccionesoTitulos
                            if (item.AccionesOTitulos != null)
                            {
                                // The grant price and market value are formatted through
                                // FormatoCantidades.
                                xrCellAccTitPrecio.Text =
                                    FormatoCantidades(item.AccionesOTitulos.PrecioAlOtorgarse);
                                xrCellAccTitValor.Text = FormatoCantidades(item.AccionesOTitulos.ValorMercado);
                                DetailAccionesoTitulos.Visible = true;
                            }
                            else
                            {
                                DetailAccionesoTitulos.Visible = false;
                            }
                        }

                        #endregion
                        #region Nomina 9. "JUBILACIONES, PENSIONES O HABERES DE RETIRO"
                        // For these two perception types the retirement band reads the shared
                        // JubilacionPensionRetiro node. If that node is missing, the band is
                        // hidden.
                        if (item.TipoPercepcion == LandaNia.Complementos.Nomina.v12.c_TipoPercepcion.Item039
                         || item.TipoPercepcion == LandaNia.Complementos.Nomina.v12.c_TipoPercepcion.Item044)
                        {
                            //DetailJubilaciones
                            if (nomina12.Percepciones.JubilacionPensionRetiro != null)
                            {
                                DetailJubilaciones.Visible = true;
                                xrCellJubiIngresoAcumulable.Text =
                                    FormatoCantidades(
                                        nomina12.Percepciones.JubilacionPensionRetiro.IngresoAcumulable);
                                xrCellJubiIngresoNoAcumulable.Text =
                                    FormatoCantidades(
                                        nomina12.Percepciones.JubilacionPensionRetiro.IngresoNoAcumulable);

                                // The lump-sum cell is cleared when the amount is not specified,
                                // so design-time text does not show.
                                if (nomina12.Percepciones.JubilacionPensionRetiro.TotalUnaExhibicionSpecified)
                                {
                                    xrCellJubiTotalUnaExhibicion.Text =
                                        FormatoCantidades(nomina12.Percepciones.JubilacionPensionRetiro
                                            .TotalUnaExhibicion);
                                }
                                else
                                {
                                    xrCellJubiTotalUnaExhibicion.Text = "";
                                }

                                // The daily amount and the partial total are shown together, both
                                // keyed on the partial total's Specified flag.
                                if (nomina12.Percepciones.JubilacionPensionRetiro.TotalParcialidadSpecified)
                                {
                                    xrCellJubiMontoDiario.Text =
                                        FormatoCantidades(
                                            nomina12.Percepciones.JubilacionPensionRetiro.MontoDiario);
                                    xrCellJubiTotalParcial.Text =
                                        FormatoCantidades(nomina12.Percepciones.JubilacionPensionRetiro
                                            .TotalParcialidad);
                                }
                                else
                                {
                                    xrCellJubiMontoDiario.Text = "";
                                    xrCellJubiTotalParcial.Text = "";
                                }
                            }
                            else
                            {
                                DetailJubilaciones.Visible = false;
                            }
                        }

                        #endregion
                        #region Nomina 9. "SEPARACIÓN INDEMNIZACIONES"
                        // Three perception types show the severance band, and all of them read the
                        // same SeparacionIndemnizacion node.
                        if (item.TipoPercepcion == LandaNia.Complementos.Nomina.v12.c_TipoPercepcion.Item022
                        || item.TipoPercepcion == LandaNia.Complementos.Nomina.v12.c_TipoPercepcion.Item023
                        || item.TipoPercepcion == LandaNia.Complementos.Nomina.v12.c_TipoPercepcion.Item025)
                        {
                            //DetailSeparacionIndemnizacion
                            if (nomina12.Percepciones.SeparacionIndemnizacion != null)
                            {
                                DetailSeparacionIndemnizacion.Visible = true;
                                xrCellSepIndIngresoAcumulable.Text =
                                    FormatoCantidades(nomina12.Percepciones.SeparacionIndemnizacion
                                        .IngresoAcumulable);
                                xrCellSepIndIngresoNoAcumulable.Text =
                                    FormatoCantidades(nomina12.Percepciones.SeparacionIndemnizacion
                                        .IngresoNoAcumulable);
                                // Years of service become text by concatenation with an empty
                                // string.
                                xrCellSepIndNumAnioServicio.Text =
                                    "" + nomina12.Percepciones.SeparacionIndemnizacion.NumAñosServicio;
                                xrCellSepIndTotalPagado.Text =
                                    FormatoCantidades(nomina12.Percepciones.SeparacionIndemnizacion
                                        .TotalPagado);
                                xrCellSepIndUltimoSueldo.Text =
                                    FormatoCantidades(nomina12.Percepciones.SeparacionIndemnizacion
                                        .UltimoSueldoMensOrd);
                            }
                            else
                            {
                                DetailSeparacionIndemnizacion.Visible = false;
                            }
                        }

                        #endregion
                    }
                }

                // Other payments are added after the perceptions, in the same table, before
                // deductions are paired.
                if (nomina12.OtrosPagos != null)
                {
                    foreach (LandaNia.Complementos.Nomina.v12.NominaOtroPago item in nomina12.OtrosPagos)
                    {
                        rowTablaNomina = dsXml1.TablaNomina.NewTablaNominaRow();
                        rowTablaNomina.ClavePercepcion = item.Clave;
                        // Other payments are listed as perceptions with an "(Otro pago)" suffix.
                        // Their whole amount counts as taxed and nothing as exempt.
                        rowTablaNomina.NombrePercepcion = item.Concepto + " (Otro pago)";
                        // The other-payment type is stored as its XML code in the perception type
                        // column.
                        rowTablaNomina.TipoPercepcion = EnumUtils<LandaNia.Complementos.Nomina.v12.c_TipoOtroPago>.GetXmlEnumAttributeValueFromEnum(item.TipoOtroPago);
                        Decimal totalImportePercepcion = item.Importe;
                        rowTablaNomina.ImportePercepcion = totalImportePercepcion;
                        rowTablaNomina.ImporteGravadoPercepcion = item.Importe;
                        rowTablaNomina.ImporteExentoPercepcion = 0;
                        rowTablaNomina.ClaveDeduccion = String.Empty;
                        rowTablaNomina.NombreDeduccion = String.Empty;
                        rowTablaNomina.ImporteDeduccion = 0;
                        dsXml1.TablaNomina.Rows.Add(rowTablaNomina);

                        // The subsidy band follows the last other payment of this type. If that
                        // payment has no subsidy node, the band is hidden.
                        if (item.TipoOtroPago == LandaNia.Complementos.Nomina.v12.c_TipoOtroPago.Item002)
                        {
                            //DetailSubsidioEmpleo
                            if (item.SubsidioAlEmpleo != null)
                            {
                                DetailSubsidioEmpleo.Visible = true;
                                xrCellSubEmpCausado.Text = FormatoCantidades(item.SubsidioAlEmpleo.SubsidioCausado);
                            }
                            else
                            {
                                DetailSubsidioEmpleo.Visible = false;
                            }

                        }
                        // The favourable-balance band follows the last other payment of this type,
                        // as the subsidy band does.
                        if (item.TipoOtroPago == LandaNia.Complementos.Nomina.v12.c_TipoOtroPago.Item004)
                        {
                            //DetailCompensacionSaldoFavor
                            if (item.CompensacionSaldosAFavor != null)
                            {
                                DetailCompensacionSaldoFavor.Visible = true;
                                // The year becomes text by concatenation. Remainder and balance
                                // use FormatoCantidades.
                                xrCellComSalFavAnio.Text = "" + item.CompensacionSaldosAFavor.Año;
                                xrCellComSalFavRemanente.Text =
                                    FormatoCantidades(item.CompensacionSaldosAFavor.RemanenteSalFav);
                                xrCellComSalFavSaldo.Text =
                                    FormatoCantidades(item.CompensacionSaldosAFavor.SaldoAFavor);
                            }
                            else
                            {
                                DetailCompensacionSaldoFavor.Visible = false;
                            }
                        }

                    }
                }

                // Deduction pairing starts after perceptions and other payments are already in the
                // table.
                if (nomina12.Deducciones != null && nomina12.Deducciones.Deduccion != null)
                {

                    totalExento = 0;
                    totalExento = nomina12.Deducciones.TotalImpuestosRetenidos +
                                  nomina12.Deducciones.TotalOtrasDeducciones;
                    foreach (LandaNia.Complementos.Nomina.v12.NominaDeduccionesDeduccion item in nomina12.Deducciones.Deduccion)
                    {
                        // For example, 2 perceptions, 1 other payment and 2 deductions fill the
                        // deduction side of the first two rows and leave the other-payment row
                        // with an empty deduction side.
                        bool existeDeduccion = false;
                        if (dsXml1.TablaNomina != null && dsXml1.TablaNomina.Count > 0)
                        {
                            // This uses the same pairing rule as payroll 1.1: each deduction goes
                            // into the first row with an empty ClaveDeduccion, otherwise it opens
                            // a new row. Other-payment rows added above also count as free slots,
                            // because they set ClaveDeduccion to empty.
                            for (int i = 0; i < dsXml1.TablaNomina.Count; i++)
                            {
                                if (String.IsNullOrEmpty(dsXml1.TablaNomina[i].ClaveDeduccion))
                                {
                                    existeDeduccion = true;
                                    dsXml1.TablaNomina[i].ClaveDeduccion = item.Clave;
                                    dsXml1.TablaNomina[i].NombreDeduccion = item.Concepto;
                                    // A payroll 1.2 deduction has a single amount. It is stored as
                                    // both the total and the taxed part, with 0 exempt.
                                    Decimal totalImporteDeduccion = item.Importe;
                                    dsXml1.TablaNomina[i].ImporteGravadoDeduccion = item.Importe;
                                    dsXml1.TablaNomina[i].ImporteExentoDeduccion = 0;
                                    dsXml1.TablaNomina[i].TipoDeduccion = EnumUtils<LandaNia.Complementos.Nomina.v12.c_TipoDeduccion>.GetXmlEnumAttributeValueFromEnum(item.TipoDeduccion);
                                    dsXml1.TablaNomina[i].ImporteDeduccion = totalImporteDeduccion;
                                    break;
                                }
                            }
                            if (!existeDeduccion)
                            {
                                #region Si modif. una secion de copia las otras
                                rowTablaNomina = dsXml1.TablaNomina.NewTablaNominaRow();
                                rowTablaNomina.ClaveDeduccion = item.Clave;
                                rowTablaNomina.NombreDeduccion = item.Concepto;
                                Decimal totalImporteDeduccion = item.Importe;
                                rowTablaNomina.ImporteDeduccion = totalImporteDeduccion;
                                rowTablaNomina.ImporteGravadoDeduccion = item.Importe;
                                rowTablaNomina.ImporteExentoDeduccion = 0;
                                rowTablaNomina.TipoDeduccion = EnumUtils<LandaNia.Complementos.Nomina.v12.c_TipoDeduccion>.GetXmlEnumAttributeValueFromEnum(item.TipoDeduccion);
                                #endregion
                                dsXml1.TablaNomina.Rows.Add(rowTablaNomina);
	                        }
                        }
                        else
                        {
                            #region Si modif. una secion de copia las otras
                            rowTablaNomina = dsXml1.TablaNomina.NewTablaNominaRow();
                            rowTablaNomina.ClaveDeduccion = item.Clave;
                            rowTablaNomina.NombreDeduccion = item.Concepto;
                            Decimal totalImporteDeduccion = item.Importe;
                            rowTablaNomina.ImporteDeduccion = totalImporteDeduccion;
                            rowTablaNomina.ImporteGravadoDeduccion = item.Importe;
                            rowTablaNomina.ImporteExentoDeduccion = 0;
                            rowTablaNomina.TipoDeduccion = EnumUtils<LandaNia.Complementos.Nomina.v12.c_TipoDeduccion>.GetXmlEnumAttributeValueFromEnum(item.TipoDeduccion);
                            #endregion
                            dsXml1.TablaNomina.Rows.Add(rowTablaNomina);
                        }
                    }
                }

                // Disability rows for 1.2 use the monetary amount as the discount and the type's
                // description.
                if (nomina12.Incapacidades != null && nomina12.Incapacidades.Count() > 0)
                {
                    dsXml.TablaIncapacidadesRow rowin = dsXml1.TablaIncapacidades.NewTablaIncapacidadesRow();
                    for (int i = 0; i < nomina12.Incapacidades.Count(); i++)
                    {
                        rowin = dsXml1.TablaIncapacidades.NewTablaIncapacidadesRow();
                        rowin.IdIncapacidad = i;
                        rowin.DiasIncapacidad = nomina12.Incapacidades[i].DiasIncapacidad;
                        rowin.Descuento = FormatoCantidades(nomina12.Incapacidades[i].ImporteMonetario);
                        rowin.TipoIncapacidad = EnumUtils<LandaNia.Complementos.Nomina.v12.c_TipoIncapacidad>.GetDescription(nomina12.Incapacidades[i].TipoIncapacidad);
                        dsXml1.TablaIncapacidades.Rows.Add(rowin);
                    }
                }

                if (nomina12.Receptor != null)
                {
                    // Subcontracting rows use the zero-based array position as id and copy the RFC
                    // and the time percentage.
                    if (nomina12.Receptor.SubContratacion != null && nomina12.Receptor.SubContratacion.Count() > 0)
                    {
                        dsXml.TablaSubcontratacionRow rowsub = dsXml1.TablaSubcontratacion.NewTablaSubcontratacionRow();
                        for (int i = 0; i < nomina12.Receptor.SubContratacion.Count(); i++)
                        {
                            rowsub = dsXml1.TablaSubcontratacion.NewTablaSubcontratacionRow();
                            rowsub.IdSubcontratacion = i;
                            rowsub.RfcLabora = nomina12.Receptor.SubContratacion[i].RfcLabora;
                            rowsub.PorcentajeTiempo = nomina12.Receptor.SubContratacion[i].PorcentajeTiempo;
                            dsXml1.TablaSubcontratacion.Rows.Add(rowsub);
                        }
                    }
                }
            }
            else
            {
                // Without payroll data the payroll band is hidden. The layout step below also
                // hides both employee bands.
                DetailNomina.Visible = false;
            }


            // Preview documents get no QR text and no printed-representation legend. Two watermark
            // texts are applied instead.
            if (_IsPreview)
            {
                // SetTextWatermark appends each message on a new line, so the preview watermark
                // ends with both messages. The second call's size, 40, then applies to all of it.
                SetTextWatermark("VERSIÓN PRELIMINAR", 70f);
                brQrH.Text = "";
                lbTextoH.Text = "";
                brQrV.Text = "";
                lbTextoV.Text = "";
                SetTextWatermark("Esta es solo una versión de prueba. \n No tiene validez fiscal.", 40f);
            }
            else
            {
                // The QR payload is a query string made of issuer RFC, receiver RFC as shown on
                // the report, total and UUID. The total is concatenated with default decimal
                // formatting, and the UUID is empty when there is no fiscal stamp.
                brQrH.Text = "?re=" + cfdiComprobanteV32.Emisor.rfc + "&rr=" + xrRFC.Text + "&tt=" + cfdiComprobanteV32.total + "&id=" + rowComprobanteGeneral.FolioFiscal;
                lbTextoH.Text = "ESTE DOCUMENTO ES UNA REPRESENTACIÓN IMPRESA DE UN CFDI";

                // The vertical layout gets the same QR payload and fixed legend as the horizontal
                // one.
                brQrV.Text = "?re=" + cfdiComprobanteV32.Emisor.rfc + "&rr=" + xrRFC.Text + "&tt=" + cfdiComprobanteV32.total + "&id=" + rowComprobanteGeneral.FolioFiscal;
                lbTextoV.Text = "ESTE DOCUMENTO ES UNA REPRESENTACIÓN IMPRESA DE UN CFDI";
            }

            // Cancellation adds lines to whatever watermark was set above. With no
            // acknowledgement, only the word CANCELADA is added, at size 80.
            if (_IsCancelada)
            {
                if (!string.IsNullOrEmpty(_AckCancelacion))
                {
                    // The acknowledgement is expected as Base64 of UTF-8 XML.
                    // Convert.FromBase64String throws FormatException on text that is not valid
                    // Base64.
                    byte[] ackBytes = Convert.FromBase64String(_AckCancelacion);
                    if (ackBytes != null && ackBytes.Length > 0)
                    {
                        // The bytes are read as UTF-8 text before they are parsed as XML.
                        string ackCancelacionContent = Encoding.UTF8.GetString(ackBytes);

                        XmlDocument doc = new XmlDocument();
                        // With the resolver set to null, LoadXml does not fetch any external DTD
                        // or entity that the acknowledgement refers to.
                        doc.XmlResolver = null;
                        // Malformed XML makes LoadXml throw XmlException. That ends the method
                        // before the general row is added to the dataset.
                        doc.LoadXml(ackCancelacionContent);


                        // The XPath takes the first attribute named Fecha anywhere in the
                        // document, whatever element it sits on.
                        XmlNode attrFecha = doc.SelectSingleNode("//@Fecha");
                        if (attrFecha != null)
                        {
                            if (!string.IsNullOrEmpty(attrFecha.Value))
                            {
                                var _fechaAckCancelacion = attrFecha.Value;
                                // The attribute text is shown exactly as written. No date parsing
                                // or reformatting is done.
                                SetTextWatermark("FECHA DE CANCELACIÓN SAT: " + _fechaAckCancelacion, 27f);
                            }
                        }

                        XmlNode attrDigestValue = doc.SelectSingleNode("//@DigestValue");
                        if (attrDigestValue != null)
                        {
                            if (!string.IsNullOrEmpty(attrDigestValue.Value))
                            {
                                var _DigestValueAckCancelacion = attrDigestValue.Value;
                                // Each value found adds its own line at size 27, so the date and
                                // digest lines both show when present.
                                SetTextWatermark("ACK: " + _DigestValueAckCancelacion, 27f);
                            }
                        }

                        // Only the first SignatureValue element is used. GetElementsByTagName
                        // matches the tag name with any prefix.
                        var nodeSignatureValues = doc.GetElementsByTagName("SignatureValue");
                        if (nodeSignatureValues != null && nodeSignatureValues.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(nodeSignatureValues[0].InnerText))
                            {
                                var _SignatureValuesAckCancelacion = nodeSignatureValues[0].InnerText;
                                // The leading newline leaves an empty line before the signature.
                                // Its size, 15, becomes the size of the whole watermark, because
                                // the latest call sets the font.
                                SetTextWatermark("\nACK: " + _SignatureValuesAckCancelacion, 15f);
                            }
                        }
                    }
                }
                else
                {
                    SetTextWatermark("CANCELADA", 80f);
                }
            }
            // Both legend labels end up showing the text of lbLeyendaH.
            lbLeyendaV.Text = lbLeyendaH.Text;
            ///------------- DetailEmpleadoLargo ------------------
            if (nomina11 == null && nomina12 == null)
            {
                // Without payroll, both employee bands are hidden and the client band shows the
                // receiver data.
                DetailEmpleadoLargo.Visible = false;
                DetailEmpleadoCorto.Visible = false;

                DetailCliente.Visible = true;
                // Both branches set portrait orientation.
                this.Landscape = false;
                // The donee band moves to the vertical layout, overriding the visibility set
                // earlier.
                if (complementoDonataria != null)
                {
                    DetailDonatariaH.Visible = false;
                    DetailDonatariaV.Visible = true;
                }

                // Both branches use the vertical header, items and totals and hide their
                // horizontal twins.
                ghCabeceraV.Visible = true;
                GroupHeaderH.Visible = false;

                //detail de partidas
                DetailArtSerH.Visible = false;
                DetailArtSerV.Visible = true;

                //detail de totales
                GroupFooterH.Visible = false;
                GroupFooterV.Visible = true;

                lbLeyendaH.Visible = false;
                lbLeyendaV.Visible = true;

                // For invoices the horizontal legend text and page info are hidden and the
                // vertical ones shown.
                lbTextoH.Visible = false;
                xrPageInfoH.Visible = false;

                lbTextoV.Visible = true;
                xrPageInfoV.Visible = true;
            }
            else
            {
                // _VersionCompletaNomina picks the long or the short employee band, so exactly one
                // of the two is shown.
                if (_VersionCompletaNomina)
                {
                    DetailEmpleadoLargo.Visible = true;
                    DetailEmpleadoCorto.Visible = false;
                }
                else
                {
                    DetailEmpleadoLargo.Visible = false;
                    DetailEmpleadoCorto.Visible = true;
                }

                // Payroll documents hide the client band, since the receiver appears in the
                // employee bands.
                DetailCliente.Visible = false;
                this.Landscape = false;
                if (complementoDonataria != null)
                {
                    DetailDonatariaH.Visible = false;
                    DetailDonatariaV.Visible = true;
                }

                ghCabeceraV.Visible = true;
                GroupHeaderH.Visible = false;

                //detail de partidas
                DetailArtSerH.Visible = false;
                DetailArtSerV.Visible = true;

                //detail de totales
                GroupFooterH.Visible = false;
                GroupFooterV.Visible = true;

                lbLeyendaH.Visible = false;
                lbLeyendaV.Visible = true;

                // Unlike the invoice case, payroll shows the horizontal legend text and page info
                // and hides the vertical ones.
                lbTextoH.Visible = true;
                xrPageInfoH.Visible = true;

                lbTextoV.Visible = false;
                xrPageInfoV.Visible = false;
            }

            // When the issuer RFC equals this literal, the not-for-tax-use watermark is applied
            // even outside preview mode.
            if (cfdiComprobanteV32.Emisor.rfc.Equals("AAA010101AAA"))
            {
                // Each call appends a line, so in preview mode with this RFC the test message
                // appears twice. Its size, 40, replaces any smaller size set by the cancellation
                // lines.
                SetTextWatermark("Esta es solo una versión de prueba. \n No tiene validez fiscal.", 40f);
            }


            // The general row is added only after all of its fields, including the stamp data and
            // the amount in words, have been set.
            dsXml1.ComprobanteGeneral.Rows.Add(rowComprobanteGeneral);

            // The report name ends with the document date as ddMMyyyy. For example, 5 March 2017
            // gives "05032017".
            if (cfdiComprobanteV32.fecha.Day < 10)
            {
                // Day and month are padded to two digits. For example, day 5 appends "05" and day
                // 12 appends "12".
                _NombreReporte += "0" + cfdiComprobanteV32.fecha.Day;
            }
            else
            {
                _NombreReporte += cfdiComprobanteV32.fecha.Day;
            }

            if (cfdiComprobanteV32.fecha.Month < 10)
            {
                _NombreReporte += "0" + cfdiComprobanteV32.fecha.Month;
            }
            else
            {
                _NombreReporte += cfdiComprobanteV32.fecha.Month;
            }

            // The year is appended as its plain number, so the name ends in day, month and year
            // with no separator between them.
            _NombreReporte += cfdiComprobanteV32.fecha.Year;
        }
    }
}
