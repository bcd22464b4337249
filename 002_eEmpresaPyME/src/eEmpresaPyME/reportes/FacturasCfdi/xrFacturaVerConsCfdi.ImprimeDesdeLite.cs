/*
 * Fills this invoice report's labels, logo, QR text and data-set rows for a CFDI invoice kept in
 * the FacLite record. ImprimeDesdeLite first tries to read FacLite's stored XML as a CFDI 3.2
 * Comprobante. When that succeeds it hands off to ImprimeDesdeXmlLite, which takes issuer,
 * receiver, date, folio, discount and total from the XML and the remaining amounts, stamp data and
 * products from FacLite. Otherwise it builds the whole page from FacLite, the company record and
 * _facelec. Both paths write into the same labels and add one Factura header row plus one
 * ArticulosTable row per product to dsFactura, and both may set a default payment method on
 * FacLite itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using UtilCODE;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.XpoDbLite;
using System.Xml.Serialization;
using System.IO;
using ExceptionUtil = eEmpresaPyME.utils.ExceptionUtil;
using ZenmeRex.Utilerias;

namespace eEmpresaPyME.reportes.FacturasCfdi
{
    public partial class xrFacturaVerConsCfdi : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Prefers the XML path and returns right after it, so nothing below runs for an invoice
        /// whose XML deserializes; the rest is the database-only fallback, wrapped in one try so
        /// the first failure stops filling and leaves earlier labels as already set.
        /// </summary>
        private void ImprimeDesdeLite()
        {
            try
            {
                // Only a non-null byte array is parsed; an exception thrown by Deserialize for
                // malformed XML goes to the catch below, so in that case the fallback path is not
                // tried either.
                if (FacLite.Xml != null)
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(LandaNia.Cfdi.v32.Comprobante));
                    using (MemoryStream memStream = new MemoryStream(FacLite.Xml))
                    {
                        var comprobante = serializer.Deserialize(memStream) as LandaNia.Cfdi.v32.Comprobante;
                        // The "as" cast yields null when the root is not a Comprobante, and only
                        // then does control fall through to the record-based fill.
                        if (comprobante != null)
                        {
                            ImprimeDesdeXmlLite(comprobante);
                            return;
                        }
                    }
                }

                // The company record supplies the logo, fiscal address, RFC and phone numbers in
                // this path.
                EmpresaXpo empresa = eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.GetInstanceDesconectado();

                if (empresa != null)
                {
                    // The logo is replaced only when the company has an image; otherwise the
                    // report keeps whatever the designer put in xrpbLogo.
                    if (empresa.Imagen != null)
                        xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);

                    // Builds a multi-line fiscal address: name, street, optional interior and
                    // exterior numbers, colonia, then locality, city, state and country on one
                    // line, then postal code, RFC and phones. With only street, city and country
                    // set it traces to "Name\nStreet\n City, Country\nRFC".
                    string empText = string.Empty;

                    lbTituloE1.Text = "DOMICILIO FISCAL";
                    empText += empresa.RazonSocial + "\n";
                    if (empresa.Direccion != null)
                    {
                        empText += empresa.Direccion.Calle + "\n";

                        // Trim makes a number made only of spaces count as missing, so no bare
                        // "No. Interior" line is printed.
                        if (empresa.Direccion.NumeroInterior != null && !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            empText += "No. Interior " + empresa.Direccion.NumeroInterior + "\n";
                        }

                        if (empresa.Direccion.NumeroExterior != null && !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            empText += "No. Exterior " + empresa.Direccion.NumeroExterior + "\n";
                        }

                        if (empresa.Direccion.Colonia != null && !empresa.Direccion.Colonia.Trim().Equals(""))
                        {
                            empText += empresa.Direccion.Colonia + "\n";
                        }

                        if (empresa.Direccion.Localidad != null)
                        {
                            empText += empresa.Direccion.Localidad.Nombre + ",";
                        }

                        if (empresa.Direccion.Ciudad != null)
                        {
                            empText += " " + empresa.Direccion.Ciudad.Nombre + ",";
                        }

                        if (empresa.Direccion.Estado != null)
                        {
                            empText += " " + empresa.Direccion.Estado.Nombre + ",";
                        }

                        if (empresa.Direccion.Pais != null)
                        {
                            empText += " " + empresa.Direccion.Pais.Nombre;
                        }

                        // Here only an exactly empty string is skipped; the postal code is not
                        // trimmed before the check.
                        if (empresa.Direccion.CodigoPostal != null && !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            empText += "\nC.P. " + empresa.Direccion.CodigoPostal;
                        }
                    }

                    empText += "\n" + empresa.RFC;

                    // Phones are added after a blank line so they stand apart from the RFC.
                    if (empresa.STelefonos != null && !empresa.STelefonos.Trim().Equals(string.Empty))
                    {
                        empText += "\n \n Teléfono(s):" + empresa.STelefonos;
                    }

                    lbTituloE.Text = empText;
                }

                //Cliente y sucursal
                if (FacLite.SucursalDir != null)
                {
                    // The issuing branch address is shown as FacLite.SucursalDir's text followed
                    // by a newline; without a branch the labels keep their designed text.
                    string sucText = string.Empty;
                    lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";
                    sucText += FacLite.SucursalDir.ToString() + "\n";
                    lbTituloS.Text = sucText;
                }

                if (FacLite.Cliente != null)
                {
                    // The receiver address comes from the client's own address when one is linked;
                    // otherwise the company address is printed on a single line.
                    if (FacLite.ClienteDir != null)
                    {
                        lbRDireccion.Text = FacLite.ClienteDir.ToString();
                    }
                    else
                    {
                        // Fallback one-line form of the company address, pieces joined by spaces
                        // and commas, e.g. "Street No. Exterior 12 Col. Centro City, State,
                        // Country C.P. 12345".
                        lbRDireccion.Text = empresa.Direccion.Calle;

                        if (empresa.Direccion.NumeroInterior != null && !empresa.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Interior " + empresa.Direccion.NumeroInterior;
                        }

                        if (empresa.Direccion.NumeroExterior != null && !empresa.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Exterior " + empresa.Direccion.NumeroExterior;
                        }

                        if (empresa.Direccion.Colonia != null && !empresa.Direccion.Colonia.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " Col. " + empresa.Direccion.Colonia;
                        }

                        if (empresa.Direccion.Localidad != null)
                        {
                            lbRDireccion.Text += " " + empresa.Direccion.Localidad.Nombre + ",";
                        }

                        if (empresa.Direccion.Ciudad != null)
                        {
                            lbRDireccion.Text += " " + empresa.Direccion.Ciudad.Nombre + ",";
                        }

                        if (empresa.Direccion.Estado != null)
                        {
                            lbRDireccion.Text += " " + empresa.Direccion.Estado.Nombre + ",";
                        }

                        if (empresa.Direccion.Pais != null)
                        {
                            lbRDireccion.Text += " " + empresa.Direccion.Pais.Nombre;
                        }

                        if (empresa.Direccion.CodigoPostal != null && !empresa.Direccion.CodigoPostal.Equals(string.Empty))
                        {
                            lbRDireccion.Text += " C.P. " + empresa.Direccion.CodigoPostal;
                        }
                    }
                }
                // Name and RFC of the receiver are set only when a client is linked.
                if (FacLite.Cliente != null)
                {
                    lbRRazonSocial.Text = FacLite.Cliente.NombreCompleto;
                    lbRRfc.Text = FacLite.Cliente.RFC;
                }
                // A zero or negative discount prints as the literal "$0.00" rather than a
                // formatted negative amount.
                lbDescuento.Text = FacLite.Descuento > 0 ? FacLite.Descuento.ToString("c2") : "$0.00";
                // Fixed day/month/year with a 24-hour clock, independent of the culture's date
                // pattern.
                lbFecha.Text = FacLite.FechaExpedicion.ToString("dd/MM/yyyy HH:mm:ss");
                lbFormaPago.Text = FacLite.FormadePago;
                lbFolio.Text = FacLite.NFolio.ToString();

                lbEstimacion.Text = FacLite.SubTotal.ToString("c2");
                xrlSubtotal.Text = "Subtotal:";
                lbTituloIVA.Text = FacLite.TasaIva.ToString("p2");

                // An empty payment method is defaulted on FacLite itself, so the record carries
                // "Efectivo" after this runs, not just the label.
                if (string.IsNullOrEmpty(FacLite.MetodoDePago))
                    FacLite.MetodoDePago = "Efectivo";
                lbMetodoPago.Text = FacLite.MetodoDePago;
                lbLeyenda.Text = FacLite.LeyendaFactura;

                // The comparison is exact and case-sensitive; only then, and only with more than
                // one payment, is each payment's description appended, e.g. two payments give " |
                // A |  | B | " after a line break when a legend was already present.
                if (FacLite.MetodoDePago.Equals("No Identificado"))
                {
                    List<PagoLiteXpo> pagos = FacLite.Pagos.Cast<PagoLiteXpo>().ToList();
                    if (pagos.Count > 1)
                    {
                        if (!string.IsNullOrEmpty(lbLeyenda.Text))
                            lbLeyenda.Text += Environment.NewLine;

                        foreach (PagoLiteXpo pago in pagos)
                        {
                            lbLeyenda.Text += " | " + pago.GetDes() + " | ";
                        }
                    }
                }

                // The legend label is hidden whenever nothing ended up in it, including the case
                // where no payments were appended.
                lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);

                // Numalet spells out the total in words using "pesos" as the separator and "00/100
                // M.N." as the cents mask; the result is uppercased for the report.
                Numalet num = new Numalet();
                num.MascaraSalidaDecimal = "00/100 M.N.";
                num.SeparadorDecimalSalida = "pesos";
                num.ApocoparUnoParteEntera = true;
                // A total of zero or less is spelled as zero instead of being passed through.
                lbTotalConLetra.Text = FacLite.Total > 0 ? num.ToCustomCardinal(FacLite.Total).ToUpper() : num.ToCustomCardinal(0).ToUpper();

                lbEstimacion.Text = _facelec.Estimacion.ToString("c2");
                lbAmortizacion.Text = _facelec.Amortizacion.ToString("c2");
                lbSubtotal.Text = _facelec.SubTotal.ToString("c2");
                lbDescuento.Text = _facelec.Descuento.ToString("c2");
                lbTotalIVA.Text = _facelec.Iva.ToString("c2");
                // The rate is formatted as a plain number with the percent sign added by hand, so
                // a TasaIva of 16 reads "IVA (16.00%)" with culture-dependent separators.
                lbTituloIVA.Text = "IVA (" + _facelec.TasaIva.ToString("n2") + "%)";
                lbTotalsindeduc.Text = (_facelec.SubTotal - _facelec.Descuento + _facelec.Iva).ToString("c2");
                lbDosMillar.Text = _facelec.DosMillar.ToString("c2");
                lbCincoMillar.Text = _facelec.CincoMillar.ToString("c2");
                lbTotalPagar.Text = _facelec.Total.ToString("c2");

                // Products are read from FacLite and copied into the typed data set that the
                // report's detail rows read.
                List<ProductovendidoLiteXpo> pvs = FacLite.ProductosVendidos.Cast<ProductovendidoLiteXpo>().ToList();

                // One header row keyed by IdComprobante is added; each product row below stores
                // the same id in IdFactura, tying them to that header. Each call adds another
                // header row and its products.
                var fila = dsFactura.Factura.NewFacturaRow();
                fila.id = FacLite.IdComprobante;
                dsFactura.Factura.AddFacturaRow(fila);

                foreach (ProductovendidoLiteXpo pv in pvs)
                {
                    var fila2 = dsFactura.ArticulosTable.NewArticulosTableRow();
                    // Whole quantities print without decimals and fractional ones with three, e.g.
                    // 3 gives "3" and 2.5 gives "2.500"; the int cast equals the value only for
                    // whole numbers.
                    fila2.Cantidad = (int)pv.TotalProductos == pv.TotalProductos ? pv.TotalProductos.ToString("n0") : pv.TotalProductos.ToString("n3");
                    fila2.Codigo = pv.Codigo;
                    fila2.IdFactura = FacLite.IdComprobante;
                    fila2.Descripcion = pv.Descripcion;
                    // Line amount is unit price times quantity in decimal, e.g. 12.50 × 2 = 25.00;
                    // no per-line tax is recorded, as TipoIva is blank and TotalIva is 0.
                    fila2.Importe = Convert.ToDecimal(pv.PrecioUnitario) * Convert.ToDecimal(pv.TotalProductos);
                    fila2.PrecioUnitario = Convert.ToDecimal(pv.PrecioUnitario);
                    fila2.TipoIva = "";
                    fila2.TotalIva = 0;
                    fila2.Unidad = pv.UnidadMedida;
                    dsFactura.ArticulosTable.Rows.Add(fila2);
                }

                // The cancellation group and label are hidden for active invoices; for canceled
                // ones their designed visibility is left untouched.
                if (!FacLite.IsCancelado)
                {
                    ghCancelada.Visible = false;
                    lbCancelada.Visible = false;
                }

                // Tipo 2 maps to "Egreso", 3 to "Traslado", and every other value, including
                // unexpected ones, stays "Ingreso".
                string tDesc = "Ingreso";
                if (FacLite.Tipo == 2) tDesc = "Egreso";
                if (FacLite.Tipo == 3) tDesc = "Traslado";

                // Folio fiscal, seals and the stamped original string are copied from FacLite as
                // stored.
                lbFolioFiscal.Text = FacLite.UUID;
                lbSelloDigitalEmisor.Text = FacLite.SelloCFD;
                lbSelloDigitalSat.Text = FacLite.SelloSat;
                lbCadenaOriginalSat.Text = FacLite.CadeOriginalTimbrado;
                // FechaTimbrado is joined with its default string form, and a missing emitter
                // certificate number becomes an empty gap in the sentence.
                lbTextoComp.Text = "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + tDesc + ". El Emisor utilizo el Certificado No. " + (string.IsNullOrEmpty(FacLite.NoCer) ? "" : FacLite.NoCer) + " y fue timbrado el dia " + FacLite.FechaTimbrado + " usando el certificado del SAT No. " + FacLite.NoCertificadoSAT;
                // The QR barcode encodes FacLite's stored QR string.
                brQr.Text = FacLite.QrCadena;
            }
            catch (Exception ex)
            {
                // Any failure in either the XML check or the fallback fill ends up here and is
                // passed to ExceptionUtil.HandleException with false.
                ExceptionUtil.HandleException(ex, false);
            }
        }

        /// <summary>
        /// Fills the report from a deserialized CFDI 3.2 Comprobante, taking issuer, receiver,
        /// date, folio, discount, total, seal and voucher type from the XML while logo and phones
        /// come from the company record and the other amounts, payments, products and stamp data
        /// from FacLite. It has no try block of its own; its exceptions reach the catch in
        /// ImprimeDesdeLite.
        /// </summary>
        private void ImprimeDesdeXmlLite(LandaNia.Cfdi.v32.Comprobante esqFactura)
        {
            EmpresaXpo empresa = eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.GetInstanceDesconectado();
            // The issuer block is written only when the XML has an Emisor; its name, address and
            // RFC come from the XML, not from the company record.
            if (esqFactura.Emisor != null)
            {
                if (empresa.Imagen != null)
                    xrpbLogo.Image = ImageUtil.ByteArrayToImage(empresa.Imagen.ContentBytes);

                string empText = string.Empty;
                lbTituloE1.Text = "DOMICILIO FISCAL";
                empText += esqFactura.Emisor.nombre + "\n";
                // Address pieces are appended only when non-empty; unlike the record path,
                // locality, municipio, state and country each end with a comma.
                if (esqFactura.Emisor.DomicilioFiscal != null)
                {
                    LandaNia.Cfdi.v32.t_UbicacionFiscal dom = esqFactura.Emisor.DomicilioFiscal;

                    empText += dom.calle + "\n";
                    if (!string.IsNullOrEmpty(dom.noInterior))
                        empText += "No. Interior " + dom.noInterior + "\n";

                    if (!string.IsNullOrEmpty(dom.noExterior))
                        empText += "No. Exterior " + dom.noExterior + "\n";

                    if (!string.IsNullOrEmpty(dom.colonia))
                        empText += dom.colonia + "\n";

                    if (!string.IsNullOrEmpty(dom.localidad))
                        empText += dom.localidad + ",";

                    if (!string.IsNullOrEmpty(dom.municipio))
                        empText += dom.municipio + ",";

                    if (!string.IsNullOrEmpty(dom.estado))
                        empText += dom.estado + ",";

                    if (!string.IsNullOrEmpty(dom.pais))
                        empText += dom.pais + ",";

                    if (!string.IsNullOrEmpty(dom.codigoPostal))
                        empText += "\nC.P. " + dom.codigoPostal;
                }

                empText += "\n" + esqFactura.Emisor.rfc;

                if (!string.IsNullOrEmpty(empresa.STelefonos))
                {
                    empText += "\n \n Teléfono(s):" + empresa.STelefonos;
                }

                lbTituloE.Text = empText;
            }

            {
                string sucText = string.Empty;
                lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";
                // The XML's issuing-place address is written first, then FacLite's branch text is
                // appended after it, so both can appear together.
                if (esqFactura.Emisor != null && esqFactura.Emisor.ExpedidoEn != null)
                {
                    LandaNia.Cfdi.v32.t_Ubicacion ubi = esqFactura.Emisor.ExpedidoEn;
                    sucText += ubi.calle + "\n";

                    if (!string.IsNullOrEmpty(ubi.noInterior))
                        sucText += "No. Interior " + ubi.noInterior + "\n";

                    if (!string.IsNullOrEmpty(ubi.noExterior))
                        sucText += "No. Exterior " + ubi.noExterior + "\n";

                    if (!string.IsNullOrEmpty(ubi.colonia))
                        sucText += ubi.colonia + "\n";

                    if (!string.IsNullOrEmpty(ubi.localidad))
                        sucText += ubi.localidad + ",";

                    if (!string.IsNullOrEmpty(ubi.municipio))
                        sucText += ubi.municipio + ",";

                    if (!string.IsNullOrEmpty(ubi.estado))
                        sucText += ubi.estado + ",";

                    // Country is added without a trailing comma here, so the postal code that may
                    // follow sits on its own line.
                    if (!string.IsNullOrEmpty(ubi.pais))
                        sucText += ubi.pais;
                    if (!string.IsNullOrEmpty(ubi.codigoPostal))
                        sucText += "\nC.P. " + ubi.codigoPostal;
                }

                if (!string.IsNullOrEmpty(FacLite.SucursalDir))
                    sucText += FacLite.SucursalDir + "\n";
                lbTituloS.Text = sucText;
            }

            // Receiver name and RFC overwrite the labels only when present, so empty XML values
            // leave the labels' previous text.
            if (esqFactura.Receptor != null)
            {
                if (!string.IsNullOrEmpty(esqFactura.Receptor.nombre))
                    lbRRazonSocial.Text = esqFactura.Receptor.nombre;

                if (!string.IsNullOrEmpty(esqFactura.Receptor.rfc))
                    lbRRfc.Text = esqFactura.Receptor.rfc;

                // The receiver's own address wins; when the XML has none, the issuer's fiscal
                // address is printed in the receiver address label instead.
                if (esqFactura.Receptor.Domicilio != null)
                {
                    LandaNia.Cfdi.v32.t_Ubicacion ubi = esqFactura.Receptor.Domicilio;
                    lbRDireccion.Text = ubi.calle;

                    if (!string.IsNullOrEmpty(ubi.noInterior))
                        lbRDireccion.Text += " No. Interior " + ubi.noInterior;

                    if (!string.IsNullOrEmpty(ubi.noExterior))
                        lbRDireccion.Text += " No. Exterior " + ubi.noExterior + " ";

                    if (!string.IsNullOrEmpty(ubi.colonia))
                        lbRDireccion.Text += " " + ubi.colonia + " ";

                    if (!string.IsNullOrEmpty(ubi.localidad))
                        lbRDireccion.Text += ubi.localidad + ",";

                    if (!string.IsNullOrEmpty(ubi.municipio))
                        lbRDireccion.Text += ubi.municipio + ",";

                    if (!string.IsNullOrEmpty(ubi.estado))
                        lbRDireccion.Text += ubi.estado + ",";

                    if (!string.IsNullOrEmpty(ubi.pais))
                        lbRDireccion.Text += ubi.pais;

                    if (!string.IsNullOrEmpty(ubi.codigoPostal))
                        lbRDireccion.Text += " C.P. " + ubi.codigoPostal;
                }
                else if (esqFactura.Emisor != null && esqFactura.Emisor.DomicilioFiscal != null)
                {
                    // Issuer fallback address on one line, each piece followed by a space or
                    // comma, e.g. "Street No. Exterior 12 Centro City,State,Country, C.P. 12345".
                    LandaNia.Cfdi.v32.t_UbicacionFiscal ubi = esqFactura.Emisor.DomicilioFiscal;
                    lbRDireccion.Text = ubi.calle + " ";

                    if (!string.IsNullOrEmpty(ubi.noInterior))
                        lbRDireccion.Text += "No. Interior " + ubi.noInterior + " ";

                    if (!string.IsNullOrEmpty(ubi.noExterior))
                        lbRDireccion.Text += "No. Exterior " + ubi.noExterior + " ";

                    if (!string.IsNullOrEmpty(ubi.colonia))
                        lbRDireccion.Text += ubi.colonia + " ";

                    if (!string.IsNullOrEmpty(ubi.localidad))
                        lbRDireccion.Text += ubi.localidad + ",";

                    if (!string.IsNullOrEmpty(ubi.municipio))
                        lbRDireccion.Text += ubi.municipio + ",";

                    if (!string.IsNullOrEmpty(ubi.estado))
                        lbRDireccion.Text += ubi.estado + ",";

                    if (!string.IsNullOrEmpty(ubi.pais))
                        lbRDireccion.Text += ubi.pais + ",";

                    if (!string.IsNullOrEmpty(ubi.codigoPostal))
                        lbRDireccion.Text += " C.P. " + ubi.codigoPostal;
                }
            }

            // The invoice date is printed from the XML's fecha attribute, formatted the same as
            // the record path.
            lbFecha.Text = esqFactura.fecha.ToString("dd/MM/yyyy HH:mm:ss");
            lbFormaPago.Text = esqFactura.formaDePago;
            // Cleared first so serie and folio concatenate from nothing, e.g. serie "A" and folio
            // "125" give "A125"; if both are empty the label stays empty.
            lbFolio.Text = string.Empty;
            if (!string.IsNullOrEmpty(esqFactura.serie))
                lbFolio.Text += esqFactura.serie;

            if (!string.IsNullOrEmpty(esqFactura.folio))
                lbFolio.Text += esqFactura.folio;

            lbEstimacion.Text = FacLite.Estimacion.ToString("c2");
            lbAmortizacion.Text = FacLite.Amortizacion.ToString("c2");
            lbSubtotal.Text = FacLite.SubTotal.ToString("c2");
            // Discount and total come from the XML, while estimation, amortization, subtotal, IVA,
            // rate and both withholding amounts come from FacLite.
            lbDescuento.Text = esqFactura.descuento > 0 ? esqFactura.descuento.ToString("c2") : "$0.00";
            lbTotalIVA.Text = FacLite.Iva.ToString("n2");
            lbTituloIVA.Text = "IVA (" + FacLite.TasaIva.ToString("n2") + "%)";
            // Uses the XML subtotal and discount with FacLite's IVA, e.g. 1000 - 100 + 144 = 1044.
            lbTotalsindeduc.Text = (esqFactura.subTotal - esqFactura.descuento + FacLite.Iva).ToString("c2");
            lbDosMillar.Text = FacLite.DosMillar.ToString("c2");
            lbCincoMillar.Text = FacLite.CincoMillar.ToString("c2");
            lbTotalPagar.Text = esqFactura.total.ToString("c2");
            lbMetodoPago.Text = esqFactura.metodoDePago;

            // Defaults FacLite's payment method in place, as in the record path, before it is
            // shown and tested below.
            if (string.IsNullOrEmpty(FacLite.MetodoDePago))
                FacLite.MetodoDePago = "Efectivo";
            lbMetodoPago.Text = FacLite.MetodoDePago;
            lbLeyenda.Text = FacLite.LeyendaFactura;

            // Same rule as the record path: the exact text "No Identificado" with more than one
            // payment appends each payment description between pipes.
            if (FacLite.MetodoDePago.Equals("No Identificado"))
            {
                List<PagoLiteXpo> pagos = FacLite.Pagos.Cast<PagoLiteXpo>().ToList();
                if (pagos.Count > 1)
                {
                    if (!string.IsNullOrEmpty(lbLeyenda.Text))
                        lbLeyenda.Text += Environment.NewLine;

                    foreach (PagoLiteXpo pago in pagos)
                    {
                        lbLeyenda.Text += " | " + pago.GetDes() + " | ";
                    }
                }
            }

            lbLeyenda.Visible = !string.IsNullOrEmpty(lbLeyenda.Text);

            Numalet num = new Numalet();
            num.MascaraSalidaDecimal = "00/100 M.N.";
            num.SeparadorDecimalSalida = "pesos";
            num.ApocoparUnoParteEntera = true;
            // The spelled-out total uses the XML total, with zero or less spelled as zero.
            lbTotalConLetra.Text = esqFactura.total > 0 ? num.ToCustomCardinal(esqFactura.total).ToUpper() : num.ToCustomCardinal(0).ToUpper();

            // Products still come from FacLite, not from the XML Conceptos, and fill the data set
            // the same way as the record path.
            var pvs = FacLite.ProductosVendidos.Cast<ProductovendidoLiteXpo>().ToList();

            var fila = dsFactura.Factura.NewFacturaRow();
            fila.id = FacLite.IdComprobante;
            dsFactura.Factura.AddFacturaRow(fila);

            foreach (ProductovendidoLiteXpo pv in pvs)
            {
                var fila2 = dsFactura.ArticulosTable.NewArticulosTableRow();
                fila2.Cantidad = (int)pv.TotalProductos == pv.TotalProductos ? pv.TotalProductos.ToString("n0") : pv.TotalProductos.ToString("n3");
                fila2.Codigo = pv.Codigo;
                fila2.IdFactura = FacLite.IdComprobante;
                // When a product has no description its name is printed instead.
                fila2.Descripcion = string.IsNullOrEmpty(pv.Descripcion) ? pv.Nombre : pv.Descripcion;
                fila2.Importe = Convert.ToDecimal(pv.PrecioUnitario) * Convert.ToDecimal(pv.TotalProductos);
                fila2.PrecioUnitario = Convert.ToDecimal(pv.PrecioUnitario);
                fila2.TipoIva = "";
                fila2.TotalIva = 0;
                fila2.Unidad = pv.UnidadMedida;
                dsFactura.ArticulosTable.Rows.Add(fila2);
            }

            if (!FacLite.IsCancelado)
            {
                ghCancelada.Visible = false;
                lbCancelada.Visible = false;
            }

            string tDesc = "Ingreso";
            // Egreso and traslado are read from the XML enum; any other type is labeled "Ingreso".
            if (esqFactura.tipoDeComprobante == LandaNia.Cfdi.v32.ComprobanteTipoDeComprobante.egreso) tDesc = "Egreso";
            if (esqFactura.tipoDeComprobante == LandaNia.Cfdi.v32.ComprobanteTipoDeComprobante.traslado) tDesc = "Traslado";

            // Folio fiscal, SAT seal, stamped string and certificate numbers come from FacLite;
            // only the emitter seal is taken from the XML.
            lbFolioFiscal.Text = FacLite.UUID;
            lbSelloDigitalEmisor.Text = esqFactura.sello;
            lbSelloDigitalSat.Text = FacLite.SelloSat;
            lbCadenaOriginalSat.Text = FacLite.CadeOriginalTimbrado;
            lbTextoComp.Text = "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + tDesc
                + ". El Emisor utilizo el Certificado No. " + (string.IsNullOrEmpty(FacLite.NoCer) ? "" : FacLite.NoCer) +
                " y fue timbrado el dia " + FacLite.FechaTimbrado +
                " usando el certificado del SAT No. " + FacLite.NoCertificadoSAT;

            brQr.Text = FacLite.QrCadena;
        }

        /// <summary>
        /// Designer disposal pattern: the components container is released only on an explicit
        /// dispose, then the base report releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
