/*
 * Fills the printed invoice from a CFDI 3.2 Comprobante, mixing values read from the XML with the
 * stored company record and with the FacElectronica and _facelec objects the report already holds.
 * Issuer, place-of-issue and receiver addresses are each built as one string, field by field,
 * skipping empty parts. Totals, withholdings and the amount in words go into labels, and each sold
 * product becomes a row in dsFactura linked to a single Factura row by the voucher id. Each call
 * appends to that dataset and to lbRegimen rather than resetting them.
 */
using System;
using eEmpresaPyME.entities.dataset;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using UtilCODE;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using LandaNia.Cfdi.v32;
using ZenmeRex.Utilerias;

namespace eEmpresaPyME.reportes.FacturasCfdi
{
    public partial class xrFacturaVerIsrConsCfdi : XtraReport
    {
        #region Metodos

        private void ImprimeDesdeXml(Comprobante esqFactura)
        {
            // The company record supplies the logo and phone numbers, which the issuer section of
            // the XML does not carry.
            EmpresaXpo empresa = EmpresaSingleton.GetInstance(this._session);

            if (esqFactura.Emisor != null)
            {
                // Without a stored image the logo picture box keeps whatever the designer set.
                if (empresa.Imagen != null)
                    this.xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);

                var sdireccion = string.Empty;
                this.lbTituloE1.Text = "DOMICILIO FISCAL";
                // The issuer block stacks name, street, numbers and colonia on separate lines,
                // then a comma-separated run of place names, then postal code and RFC; e.g. a
                // street, colonia and estado "Jalisco" with codigoPostal "44100" ends
                // "...Jalisco,\nC.P. 44100\n" followed by the RFC.
                sdireccion += esqFactura.Emisor.nombre + "\n";
                if (esqFactura.Emisor.DomicilioFiscal != null)
                {
                    var domicilio = esqFactura.Emisor.DomicilioFiscal;
                    sdireccion += domicilio.calle + "\n";
                    if (!string.IsNullOrEmpty(domicilio.noInterior))
                        sdireccion += "No. Interior " + domicilio.noInterior + "\n";
                    if (!string.IsNullOrEmpty(domicilio.noExterior))
                        sdireccion += "No. Exterior " + domicilio.noExterior + "\n";
                    if (!string.IsNullOrEmpty(domicilio.colonia))
                        sdireccion += domicilio.colonia + "\n";
                    if (!string.IsNullOrEmpty(domicilio.localidad))
                        sdireccion += domicilio.localidad + ",";
                    if (!string.IsNullOrEmpty(domicilio.municipio))
                        sdireccion += domicilio.municipio + ",";
                    if (!string.IsNullOrEmpty(domicilio.estado))
                        sdireccion +=  domicilio.estado + ",";
                    if (!string.IsNullOrEmpty(domicilio.pais))
                        sdireccion += domicilio.pais + ",";
                    if (!string.IsNullOrEmpty(domicilio.codigoPostal))
                        sdireccion += "\nC.P. " + domicilio.codigoPostal;
                }
                sdireccion += "\n" + esqFactura.Emisor.rfc;
                // Phones are appended only when the company record has them, after a blank line.
                if (!string.IsNullOrEmpty(empresa.STelefonos))
                {
                    sdireccion += "\n \n Teléfono(s):"  + empresa.STelefonos;
                }

                this.lbTituloE.Text = sdireccion;
            }

            // The place-of-issue block is built only when the invoice has a branch, even if the
            // XML carries ExpedidoEn.
            if (FacElectronica.Sucursal != null)
            {
                var direccion = string.Empty;
                this.lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";

                // The XML's ExpedidoEn address takes priority over the stored branch address.
                if (esqFactura.Emisor != null && esqFactura.Emisor.ExpedidoEn != null)
                {
                    var domicilio = esqFactura.Emisor.ExpedidoEn;
                    direccion += domicilio.calle + "\n";
                    if (!string.IsNullOrEmpty(domicilio.noInterior))
                        direccion += "No. Interior " + domicilio.noInterior + "\n";
                    if (!string.IsNullOrEmpty(domicilio.noExterior))
                        direccion += "No. Exterior " + domicilio.noExterior + "\n";
                    if (!string.IsNullOrEmpty(domicilio.colonia))
                        direccion += domicilio.colonia + "\n";
                    if (!string.IsNullOrEmpty(domicilio.localidad))
                        direccion += domicilio.localidad + ",";
                    if (!string.IsNullOrEmpty(domicilio.municipio))
                        direccion += domicilio.municipio + ",";
                    if (!string.IsNullOrEmpty(domicilio.estado))
                        direccion += domicilio.estado + ",";
                    if (!string.IsNullOrEmpty(domicilio.pais))
                        direccion += domicilio.pais;
                    if (!string.IsNullOrEmpty(domicilio.codigoPostal))
                        direccion += "\nC.P. " + domicilio.codigoPostal;
                }

                // The branch's stored address is used only as a fallback when the XML has no
                // ExpedidoEn, so the two sources are never concatenated.
                if (FacElectronica.Sucursal.Direccion != null
                    && (esqFactura.Emisor == null || esqFactura.Emisor.ExpedidoEn == null))
                {
                    var domicilio = FacElectronica.Sucursal.Direccion;
                    direccion += domicilio.Calle + "\n";
                    if (!string.IsNullOrEmpty(domicilio.NumeroInterior))
                        direccion += "No. Interior " + domicilio.NumeroInterior + "\n";
                    if (!string.IsNullOrEmpty(domicilio.NumeroExterior))
                        direccion += "No. Exterior " + domicilio.NumeroExterior + "\n";
                    if (!string.IsNullOrEmpty(domicilio.Colonia))
                        direccion += domicilio.Colonia + "\n";
                    // Unlike the XML fields, these parts are related records, so they are tested
                    // for null and their Nombre is printed.
                    if (domicilio.Localidad != null)
                        direccion += domicilio.Localidad.Nombre + ",";
                    if (domicilio.Ciudad != null)
                        direccion += " " + domicilio.Ciudad.Nombre + ",";
                    if (domicilio.Estado != null)
                        direccion += " " + domicilio.Estado.Nombre + ",";
                    if (domicilio.Pais != null)
                        direccion += " " + domicilio.Pais.Nombre;

                    if (!string.IsNullOrEmpty(domicilio.CodigoPostal))
                        direccion += "\nC.P. " + FacElectronica.Sucursal.Direccion.CodigoPostal;
                }

                this.lbTituloS.Text = direccion;
            }

            if (esqFactura.Receptor != null)
            {
                // Name and RFC labels are overwritten only when the XML value is non-empty, so
                // otherwise the designer text stays.
                if (!string.IsNullOrEmpty(esqFactura.Receptor.nombre))
                    this.lbRRazonSocial.Text = esqFactura.Receptor.nombre;

                if (!string.IsNullOrEmpty(esqFactura.Receptor.rfc))
                    this.lbRRfc.Text = esqFactura.Receptor.rfc;

                // The receiver address is written on one line, with spaces instead of line breaks
                // between parts.
                if (esqFactura.Receptor.Domicilio != null)
                {
                    var domicilio = esqFactura.Receptor.Domicilio;
                    lbRDireccion.Text = domicilio.calle;
                    if (!string.IsNullOrEmpty(domicilio.noInterior))
                        lbRDireccion.Text += " No. Interior " + domicilio.noInterior;
                    if (!string.IsNullOrEmpty(domicilio.noExterior))
                        lbRDireccion.Text += " No. Exterior " + domicilio.noExterior + " ";
                    if (!string.IsNullOrEmpty(domicilio.colonia))
                        lbRDireccion.Text += " " + domicilio.colonia + " ";
                    if (!string.IsNullOrEmpty(domicilio.localidad))
                        lbRDireccion.Text += domicilio.localidad + ",";
                    if (!string.IsNullOrEmpty(domicilio.municipio))
                        lbRDireccion.Text += domicilio.municipio + ",";
                    if (!string.IsNullOrEmpty(domicilio.estado))
                        lbRDireccion.Text += domicilio.estado + ",";
                    if (!string.IsNullOrEmpty(domicilio.pais))
                        lbRDireccion.Text +=  domicilio.pais;
                    if (!string.IsNullOrEmpty(domicilio.codigoPostal))
                        lbRDireccion.Text += " C.P. " + domicilio.codigoPostal;
                }
                else if (esqFactura.Emisor != null && esqFactura.Emisor.DomicilioFiscal != null)
                {
                    // With no receptor address, the issuer's fiscal address is printed instead.
                    // This happens only when Emisor and its DomicilioFiscal are both present.
                    var domicilio = esqFactura.Emisor.DomicilioFiscal;
                    lbRDireccion.Text = domicilio.calle + " ";
                    if (!string.IsNullOrEmpty(domicilio.noInterior))
                        lbRDireccion.Text += "No. Interior " + domicilio.noInterior + " ";
                    if (!string.IsNullOrEmpty(domicilio.noExterior))
                        lbRDireccion.Text += "No. Exterior " + domicilio.noExterior + " ";
                    if (!string.IsNullOrEmpty(domicilio.colonia))
                        lbRDireccion.Text += domicilio.colonia + " ";
                    if (!string.IsNullOrEmpty(domicilio.localidad))
                        lbRDireccion.Text += domicilio.localidad + ",";
                    if (!string.IsNullOrEmpty(domicilio.municipio))
                        lbRDireccion.Text += domicilio.municipio + ",";
                    if (!string.IsNullOrEmpty(domicilio.estado))
                        lbRDireccion.Text += domicilio.estado + ",";
                    if (!string.IsNullOrEmpty(domicilio.pais))
                        lbRDireccion.Text += domicilio.pais + ",";
                    if (!string.IsNullOrEmpty(domicilio.codigoPostal))
                        lbRDireccion.Text += " C.P. " + domicilio.codigoPostal;
                }
            }

            // The date is printed with day first and a 24-hour clock, e.g. 05/03/2014 17:20:00.
            this.lbFecha.Text = esqFactura.fecha.ToString("dd/MM/yyyy HH:mm:ss");
            this.lbFormaPago.Text = esqFactura.formaDePago;

            // Series and folio are joined with no separator, e.g. serie "A" and folio "123" give
            // "A123".
            this.lbFolio.Text = string.Empty;
            if (!string.IsNullOrEmpty(esqFactura.serie))
                this.lbFolio.Text += esqFactura.serie;
            if (!string.IsNullOrEmpty(esqFactura.folio))
                this.lbFolio.Text += esqFactura.folio;

            // Estimación and amortización come from _facelec, not from the XML.
            this.lbEstimacion.Text = _facelec.Estimacion.ToString("c2");
            this.lbAmortizacion.Text = _facelec.Amortizacion.ToString("c2");
            this.lbSubtotal.Text = esqFactura.subTotal.ToString("c2");
            // A zero or negative discount prints the literal "$0.00" instead of a
            // culture-formatted value.
            this.lbDescuento.Text = esqFactura.descuento > 0 ? esqFactura.descuento.ToString("c2") : "$0.00";

            // The IVA amount uses "n2", so unlike the neighbouring totals it carries no currency
            // symbol.
            this.lbTotalIVA.Text = _facelec.Iva.ToString("n2");
            // A rate of 16 gives the title "IVA (16.00%)".
            this.lbTituloIVA.Text = "IVA (" + _facelec.TasaIva.ToString("n2") + "%)";
            // Total before withholdings is subtotal minus discount plus IVA, e.g. 1000 - 100 + 144
            // = 1044.
            this.lbTotalsindeduc.Text = (esqFactura.subTotal - esqFactura.descuento + _facelec.Iva).ToString("c2");
            this.lbDosMillar.Text = _facelec.DosMillar.ToString("c2");
            this.lbCincoMillar.Text = _facelec.CincoMillar.ToString("c2");
            this.lbTotalPagar.Text = esqFactura.total.ToString("c2");
            this.lbRetIva.Text = FacElectronica.RetIva.ToString("c2");
            this.RetIsr.Text = FacElectronica.Isr.ToString("c2");
            this.lbRegimen.Text = "Regímen Fiscal: ";
            // The default is written back into FacElectronica, so any later reader of MetodoDePago
            // also sees "Efectivo".
            if (string.IsNullOrEmpty(FacElectronica.MetodoDePago))
                FacElectronica.MetodoDePago = "Efectivo";
            this.lbMetodoPago.Text = FacElectronica.MetodoDePago;
            this.lbLeyenda.Text = FacElectronica.LeyendaFactura;

            // The comparison is exact and case-sensitive.
            if (FacElectronica.MetodoDePago.Equals("No Identificado"))
            {
                var listMp = FacElectronica.Pagos.Cast<PagoXpo>().ToList();
                // Payment descriptions are listed only when there are two or more payments, each
                // wrapped in pipes, e.g. " | A |  | B | ".
                if (listMp.Count > 1)
                {
                    if (!string.IsNullOrEmpty(lbLeyenda.Text))
                        lbLeyenda.Text += Environment.NewLine;

                    foreach (PagoXpo m in listMp)
                    {
                        lbLeyenda.Text += " | " + m.GetDes() + " | ";
                    }
                    
                }
            }
            // The legend is hidden when neither the stored legend nor the payment list gave it
            // text.
            this.lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);

            // Numalet renders the total in Spanish words, with the cents as "NN/100 M.N." and the
            // singular form of one shortened.
            Numalet numaletTotal = new Numalet();
            numaletTotal.MascaraSalidaDecimal = "00/100 M.N.";
            numaletTotal.SeparadorDecimalSalida = "pesos";
            numaletTotal.ApocoparUnoParteEntera = true;

            // A zero or negative total is printed as the words for zero.
            this.lbTotalConLetra.Text = esqFactura.total > (decimal)0 ? numaletTotal.ToCustomCardinal(esqFactura.total).ToUpper() : numaletTotal.ToCustomCardinal(0).ToUpper();

            var productoss = FacElectronica.ProductosVendidos.Cast<ProductovendidoXpo>().ToList();
            // One Factura row keyed by the voucher id is added so the article rows below can point
            // to it through IdFactura.
            var art = dsFactura.Factura.NewFacturaRow();
            art.id = FacElectronica.IdComprobante;
            dsFactura.Factura.AddFacturaRow(art);
            foreach (var producto in productoss)
            {
                var row = dsFactura.ArticulosTable.NewArticulosTableRow();
                // Whole quantities print without decimals and fractional ones with three, e.g. 2.0
                // gives "2" and 2.5 gives "2.500" in the current culture's format.
                row.Cantidad = (int)producto.TotalProductos == producto.TotalProductos ? producto.TotalProductos.ToString("n0") : producto.TotalProductos.ToString("n3");
                row.Codigo = producto.Codigo;
                row.IdFactura = FacElectronica.IdComprobante;
                row.Descripcion = producto.Descripcion;
                // The line amount is recomputed as unit price times quantity, e.g. 12.5 × 4 = 50,
                // not read from the XML concepts.
                row.Importe = Convert.ToDecimal(producto.PrecioUnitario * producto.TotalProductos);
                row.PrecioUnitario = Convert.ToDecimal(producto.PrecioUnitario);
                // Per-line IVA is left blank and zero; tax is shown only in the totals.
                row.TipoIva = "";
                row.TotalIva = 0;
                row.Unidad = producto.UnidadMedida;
                dsFactura.ArticulosTable.Rows.Add(row);
            }

            // The cancellation header and label are hidden for active invoices; for cancelled ones
            // they keep their designed visibility.
            if (!FacElectronica.IsCancelado)
            {
                ghCancelada.Visible = false;
                lbCancelada.Visible = false;
            }

            // Any voucher type other than egreso or traslado is labelled "Ingreso".
            var tipo = "Ingreso";
            if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.egreso)
                tipo = "Egreso";
            if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.traslado)
                tipo = "Traslado";

            // UUID, SAT seal, stamp string and certificate numbers come from the stored invoice,
            // while only the issuer seal comes from the XML.
            this.lbFolioFiscal.Text = FacElectronica.UUID;
            this.lbSelloDigitalEmisor.Text = esqFactura.sello;
            this.lbSelloDigitalSat.Text = FacElectronica.SelloSat;
            this.lbCadenaOriginalSat.Text = FacElectronica.CadeOriginalTimbrado;
            // An empty certificate number is printed as an empty string inside the sentence; the
            // stamp date is printed through its default string form.
            this.lbTextoComp.Text = "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + tipo + ". El Emisor utilizo el Certificado No. " + (string.IsNullOrEmpty(FacElectronica.NoCer) ? "" : FacElectronica.NoCer) +
                                             " " + "y fue timbrado el dia " +
                                             FacElectronica.FechaTimbrado + " usando el certificado del SAT No. " + FacElectronica.NoCertificadoSAT;

            // The QR control receives the stored string as its encoded text.
            this.brQr.Text = FacElectronica.QrCadena;

            // Each fiscal regime is appended to the "Regímen Fiscal: " prefix followed by a comma,
            // so the last one also ends with a comma.
            foreach (var s in esqFactura.Emisor.RegimenFiscal)
            {
                lbRegimen.Text += s.Regimen + ",";
            }
        }


        #endregion
    }
}
