/*
 * Fills a DevExpress CFDI 3.2 invoice report from a locally stored invoice record, FacLite. If the
 * record's Xml bytes deserialize into a Comprobante, ImprimeDesdeXmlLite takes the emitter,
 * receiver, folio, subtotal, discount, total and type from that document. It still takes taxes,
 * retentions, products and stamp data from FacLite. Otherwise ImprimeDesdeLite builds everything
 * from the company singleton and FacLite fields. Both paths write label texts, add one Factura row
 * plus one ArticulosTable row per sold product into dsFactura, hide the cancellation banner for
 * live invoices and compose the fiscal legend and QR text.
 */
using System;
using eEmpresaPyME.entities.dataset;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LandaNia.Cfdi.v32;
using DevExpress.XtraReports.UI;
using UtilCODE;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.XpoDbLite;
using eEmpresaPyME.utils;
namespace eEmpresaPyME.reportes.FacturasCfdi
{
    public partial class xrFacturaVerIsrConsCfdi : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Chooses between the XML-based layout and the record-based layout, then fills every
        /// header, total, product and stamp field. All work runs inside one try, so an exception
        /// from deserialization or from ImprimeDesdeXmlLite ends the fill early; labels already set
        /// keep their values.
        /// </summary>
        private void ImprimeDesdeLite()
        {
            try
            {
                // The XML path is used only when bytes are present and deserialize to a
                // Comprobante. A null Xml, or a result that is not a Comprobante, falls through to
                // the record-based layout below.
                if (this.FacLite.Xml != null)
                {
                    var serializador = new System.Xml.Serialization.XmlSerializer(typeof(LandaNia.Cfdi.v32.Comprobante));
                    var ms = new System.IO.MemoryStream(this.FacLite.Xml);
                    var esqFactura = serializador.Deserialize(ms) as LandaNia.Cfdi.v32.Comprobante;

                    if (esqFactura != null)
                    {
                        this.ImprimeDesdeXmlLite(esqFactura);
                        // Returning here keeps the record-based steps from overwriting what
                        // ImprimeDesdeXmlLite already set and from adding a second Factura row and
                        // duplicate article rows.
                        return;
                    }
                }

                // The company record supplies the emitter block and also the client address
                // fallback further down. When it is null, both of those are skipped.
                var empresaSingleton = eEmpresaPyME.entities.orm.empresarial.EmpresaSingleton.GetInstanceDesconectado();
                if (empresaSingleton != null)
                {
                    if (empresaSingleton.Imagen != null)
                        this.xrpbLogo.Image = UtilCODE.ImageUtil.ByteArrayToImage(empresaSingleton.Imagen.ContentBytes);

                    // Builds a multi-line block: the name, street, interior number, exterior
                    // number and colonia each get their own line. Locality, city, state and
                    // country share one line, the postal code and RFC follow on separate lines,
                    // and phones come after a blank line.
                    string sucursalEmisor = string.Empty;

                    this.lbTituloE1.Text = "DOMICILIO FISCAL";
                    sucursalEmisor += empresaSingleton.RazonSocial + "\n";

                    if(empresaSingleton.Direccion!=null)
                    {
                        sucursalEmisor += empresaSingleton.Direccion.Calle + "\n";

                        // Interior number, exterior number and colonia are skipped when null or
                        // only whitespace, so no empty "No. Interior" line is printed.
                        if (empresaSingleton.Direccion.NumeroInterior != null && !empresaSingleton.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            sucursalEmisor += "No. Interior " + empresaSingleton.Direccion.NumeroInterior + "\n";
                        }
                        if (empresaSingleton.Direccion.NumeroExterior != null && !empresaSingleton.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            sucursalEmisor += "No. Exterior " + empresaSingleton.Direccion.NumeroExterior + "\n";
                        }
                        if (empresaSingleton.Direccion.Colonia != null && !empresaSingleton.Direccion.Colonia.Trim().Equals(""))
                        {
                            sucursalEmisor += empresaSingleton.Direccion.Colonia + "\n";
                        }
                        // Localidad "Centro", Ciudad "Puebla", Estado "Puebla" and Pais "México"
                        // join here as "Centro, Puebla, Puebla, México". Each later part brings
                        // its own leading space.
                        if (empresaSingleton.Direccion.Localidad != null)
                        {
                            sucursalEmisor += empresaSingleton.Direccion.Localidad.Nombre + ",";
                        }
                        if (empresaSingleton.Direccion.Ciudad != null)
                        {
                            sucursalEmisor += " " + empresaSingleton.Direccion.Ciudad.Nombre + ",";
                        }
                        if (empresaSingleton.Direccion.Estado != null)
                        {
                            sucursalEmisor += " " + empresaSingleton.Direccion.Estado.Nombre + ",";
                        }
                        if (empresaSingleton.Direccion.Pais != null)
                        {
                            sucursalEmisor += " " + empresaSingleton.Direccion.Pais.Nombre;
                        }
                        if (empresaSingleton.Direccion.CodigoPostal != null && !empresaSingleton.Direccion.CodigoPostal.Equals(String.Empty))
                        {
                            sucursalEmisor += "\nC.P. " + empresaSingleton.Direccion.CodigoPostal;
                        }
                    }

                    sucursalEmisor += "\n" + empresaSingleton.RFC;

                    //Si tiene telefonos los añadimos a la sucursal 
                    if(empresaSingleton.STelefonos!=null && !empresaSingleton.STelefonos.Trim().Equals(String.Empty))
                    {
                        // The leading blank line visually separates the phone numbers from the RFC
                        // line.
                        sucursalEmisor += "\n \n Teléfono(s):" + empresaSingleton.STelefonos;
                    }

                    this.lbTituloE.Text = sucursalEmisor;
                }

                // The place of issue is the branch address text as stored on the record. When it
                // is null, the place-of-issue labels keep their designer text.
                if (this.FacLite.SucursalDir != null)
                {
                    var sucursalEmisor = string.Empty;

                    this.lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";
                    sucursalEmisor += this.FacLite.SucursalDir.ToString() + "\n";

                    this.lbTituloS.Text = sucursalEmisor;
                }

                // The receiver address is filled only when a client is attached. The client's own
                // address wins; otherwise the company address is flattened onto a single line with
                // inline "Col." and "C.P." prefixes.
                if (this.FacLite.Cliente != null)
                {
                    if (this.FacLite.ClienteDir != null)
                    {
                        this.lbRDireccion.Text = this.FacLite.ClienteDir.ToString();
                    }
                    else if (empresaSingleton != null && empresaSingleton.Direccion != null)
                    {
                        this.lbRDireccion.Text = empresaSingleton.Direccion.Calle;
                        if (empresaSingleton.Direccion.NumeroInterior != null && !empresaSingleton.Direccion.NumeroInterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Interior " + empresaSingleton.Direccion.NumeroInterior;
                        }
                        if (empresaSingleton.Direccion.NumeroExterior != null && !empresaSingleton.Direccion.NumeroExterior.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " No. Exterior " + empresaSingleton.Direccion.NumeroExterior;
                        }
                        if (empresaSingleton.Direccion.Colonia != null && !empresaSingleton.Direccion.Colonia.Trim().Equals(""))
                        {
                            lbRDireccion.Text += " Col. " + empresaSingleton.Direccion.Colonia;
                        }
                        if (empresaSingleton.Direccion.Localidad != null)
                        {
                            lbRDireccion.Text += " " + empresaSingleton.Direccion.Localidad.Nombre + ",";
                        }
                        if (empresaSingleton.Direccion.Ciudad != null)
                        {
                            lbRDireccion.Text += " " + empresaSingleton.Direccion.Ciudad.Nombre + ",";
                        }
                        if (empresaSingleton.Direccion.Estado != null)
                        {
                            lbRDireccion.Text += " " + empresaSingleton.Direccion.Estado.Nombre + ",";
                        }
                        if (empresaSingleton.Direccion.Pais != null)
                        {
                            lbRDireccion.Text += " " + empresaSingleton.Direccion.Pais.Nombre;
                        }
                        if (empresaSingleton.Direccion.CodigoPostal != null && !empresaSingleton.Direccion.CodigoPostal.Equals(String.Empty))
                        {
                            lbRDireccion.Text += " C.P. " + empresaSingleton.Direccion.CodigoPostal;
                        }

                    }
                }

                // Razón social and RFC are likewise written only when a client exists; otherwise
                // those labels keep whatever text they had.
                if (this.FacLite.Cliente != null) this.lbRRazonSocial.Text = this.FacLite.Cliente.NombreCompleto;
                if (this.FacLite.Cliente != null) lbRRfc.Text = this.FacLite.Cliente.RFC;
                lbDescuento.Text = this.FacLite.Descuento > 0 ? this.FacLite.Descuento.ToString("c2") : "$0.00";
                this.lbFecha.Text = FacLite.FechaExpedicion.ToString("dd/MM/yyyy HH:mm:ss");
                this.lbFormaPago.Text = FacLite.FormadePago;
                this.lbFolio.Text = FacLite.NFolio.ToString();
                
                // Writes the default back into FacLite itself, not just the label. This guarantees
                // MetodoDePago is non-null for the Equals call below.
                if (string.IsNullOrEmpty(this.FacLite.MetodoDePago)) this.FacLite.MetodoDePago = "Efectivo";
                this.lbMetodoPago.Text = this.FacLite.MetodoDePago;

                this.lbLeyenda.Text = this.FacLite.LeyendaFactura;

                // For "No Identificado" with two or more payments, each payment's description is
                // appended to the legend as " | desc | ", on a new line if a legend already
                // exists. Two payments A and B append " | A |  | B | ".
                if (this.FacLite.MetodoDePago.Equals("No Identificado"))
                {
                    var comple = this.FacLite.Pagos.Cast<PagoLiteXpo>().ToList();
                    if (comple.Count > 1)
                    {
                        if (!string.IsNullOrEmpty(lbLeyenda.Text)) lbLeyenda.Text += Environment.NewLine;
                        foreach (var xpoDb in comple)
                        {
                            lbLeyenda.Text += " | " + xpoDb.GetDes() + " | ";
                        }
                    }
                }


                // The legend label is hidden when neither the stored legend nor payment
                // descriptions produced any text.
                this.lbLeyenda.Visible = !string.IsNullOrEmpty(this.lbLeyenda.Text);

                //Convierte el total de la factura a Letras
                var num = new ZenmeRex.Utilerias.Numalet();
                num.MascaraSalidaDecimal = "00/100 M.N.";
                num.SeparadorDecimalSalida = "pesos";
                num.ApocoparUnoParteEntera = true;

                // Any total of zero or less is spelled as zero. The Numalet settings above control
                // the currency word and the "00/100 M.N." style decimal part.
                this.lbTotalConLetra.Text = this.FacLite.Total > 0 ? num.ToCustomCardinal(this.FacLite.Total).ToUpper() : num.ToCustomCardinal(0).ToUpper();
                this.lbRetIsr.Text = this.FacLite.Isr.ToString("c2");
                this.lbRetIva.Text = this.FacLite.RetIva.ToString("c2");
                this.xrlSubtotal.Text = this.FacLite.SubTotal.ToString("c2");
                this.lbTituloIVA.Text = "IVA (" + this.FacLite.TasaIva.ToString("n2") + "%)";
                this.lbEstimacion.Text = this.FacLite.Estimacion.ToString("c2");
                this.lbAmortizacion.Text = this.FacLite.Amortizacion.ToString("c2");
                this.lbSubtotal.Text = FacLite.SubTotal.ToString("c2");
                this.lbDescuento.Text = FacLite.Descuento.ToString("c2");
                this.lbTituloIVA.Text = "IVA (" + FacLite.TasaIva.ToString("n2") + "%)";
                this.lbTotalIVA.Text = FacLite.Iva.ToString("c2");
                // The amount before deductions is subtotal minus discount plus IVA. For example,
                // 1000 − 100 + 144 gives $1,044.00.
                this.lbTotalsindeduc.Text = (FacLite.SubTotal - FacLite.Descuento + FacLite.Iva).ToString("c2");
                this.lbDosMillar.Text = FacLite.DosMillar.ToString("c2");
                this.lbCincoMillar.Text = FacLite.CincoMillar.ToString("c2");
                this.lbTotalPagar.Text = FacLite.Total.ToString("c2");
                this.lbRetIsr.Text = FacLite.Isr.ToString("c2");
                this.lbRetIva.Text = FacLite.RetIva.ToString("c2");

                //Muestra los Productos o Articulos de la factura

                List<ProductovendidoLiteXpo> listaProductos = FacLite.ProductosVendidos.Cast<ProductovendidoLiteXpo>().ToList();

                // One Factura row keyed by IdComprobante is added. Each article row below carries
                // the same value in IdFactura, which ties the product lines to this invoice row.
                var rowFacturaPres = dsFactura.Factura.NewFacturaRow();
                rowFacturaPres.id = this.FacLite.IdComprobante;
                dsFactura.Factura.AddFacturaRow(rowFacturaPres);

                foreach (var prod in listaProductos)
                {
                    var nuevoArticulo = dsFactura.ArticulosTable.NewArticulosTableRow();
                    // Whole quantities print with no decimals and fractional ones with three.
                    // Using the culture's separators, 5.0 shows as "5" and 2.5 as "2.500".
                    nuevoArticulo.Cantidad = (((int)prod.TotalProductos) == prod.TotalProductos) ? prod.TotalProductos.ToString("n0") : prod.TotalProductos.ToString("n3");
                    nuevoArticulo.Codigo = prod.Codigo;
                    nuevoArticulo.IdFactura = this.FacLite.IdComprobante;
                    nuevoArticulo.Descripcion = string.IsNullOrEmpty(prod.Descripcion) ? prod.Nombre : prod.Descripcion;
                    // The line amount is unit price times quantity, converted to decimal first.
                    // For example, 12.50 × 3 gives 37.50.
                    nuevoArticulo.Importe = Convert.ToDecimal(prod.PrecioUnitario) * Convert.ToDecimal(prod.TotalProductos);
                    nuevoArticulo.PrecioUnitario = Convert.ToDecimal(prod.PrecioUnitario);
                    // Per-line tax type and tax amount are left blank and zero; IVA appears only
                    // in the invoice totals.
                    nuevoArticulo.TipoIva = "";
                    nuevoArticulo.TotalIva = 0;
                    nuevoArticulo.Unidad = prod.UnidadMedida;
                    dsFactura.ArticulosTable.Rows.Add(nuevoArticulo);
                }

                // The cancellation group header and label are hidden only for live invoices.
                // Cancelled invoices keep them as designed.
                if (!FacLite.IsCancelado)
                {
                    this.ghCancelada.Visible = false;
                    this.lbCancelada.Visible = false;
                }
                // Tipo 2 maps to Egreso and 3 to Traslado. Every other value, including 1 and 0,
                // prints as Ingreso.
                string tipoComprobante = "Ingreso";
                if (FacLite.Tipo == 2) tipoComprobante = "Egreso";
                if (FacLite.Tipo == 3) tipoComprobante = "Traslado";

                /////////// CFDI
                lbFolioFiscal.Text = FacLite.UUID;
                // Seal, SAT seal and stamped original string are copied as stored; nothing is
                // recomputed here.
                lbSelloDigitalEmisor.Text = FacLite.SelloCFD;
                lbSelloDigitalSat.Text = FacLite.SelloSat;
                lbCadenaOriginalSat.Text = FacLite.CadeOriginalTimbrado;

                // A missing emitter certificate number becomes an empty string inside the
                // sentence. The stamp date and SAT certificate use their own string conversion.
                lbTextoComp.Text = "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + tipoComprobante
                    + ". El Emisor utilizo el Certificado No. " + (string.IsNullOrEmpty(FacLite.NoCer) ? "" : FacLite.NoCer)
                    + " y fue timbrado el dia " + FacLite.FechaTimbrado
                    + " usando el certificado del SAT No. " + FacLite.NoCertificadoSAT;

                //Codigo Bidimensional
                brQr.Text = FacLite.QrCadena;
            }
            catch (Exception ex)
            {
                // Errors are routed to the shared exception handler instead of propagating, so the
                // report can still render with partially filled labels.
                ExceptionUtil.HandleException(ex, false);
            }
        }

        /// <summary>
        /// Fills the report from a deserialized CFDI document. Name, RFC and addresses come from
        /// the XML, while the logo and phones come from the company record. Totals mix XML values
        /// with FacLite's tax and retention figures, and product rows still come from FacLite.
        /// </summary>
        private void ImprimeDesdeXmlLite(Comprobante esqFactura)
        {
            // This path loads the company through the report's session. The logo and phone numbers
            // are read from it even though the rest of the emitter block comes from the XML.
            var empresaDb =  EmpresaSingleton.GetInstance(this._session);
            if (esqFactura.Emisor != null)
            {
                if (empresaDb.Imagen != null) xrpbLogo.Image = UtilCODE.ImageUtil.ByteArrayToImage(empresaDb.Imagen.ContentBytes);

                // Same layout as the record-based emitter block, except locality, municipality,
                // state and country are joined with bare commas. "Centro" and "Puebla" give
                // "Centro,Puebla,".
                string empresaEmisor = string.Empty;

                lbTituloE1.Text = "DOMICILIO FISCAL";
                empresaEmisor += esqFactura.Emisor.nombre + "\n";

                if (esqFactura.Emisor.DomicilioFiscal != null)
                {
                    t_UbicacionFiscal domicilio = esqFactura.Emisor.DomicilioFiscal;
                    empresaEmisor += domicilio.calle + "\n";
                    if (!string.IsNullOrEmpty(domicilio.noInterior)) empresaEmisor += "No. Interior " + domicilio.noInterior + "\n";
                    if (!string.IsNullOrEmpty(domicilio.noExterior)) empresaEmisor += "No. Exterior " + domicilio.noExterior + "\n";
                    if (!string.IsNullOrEmpty(domicilio.colonia)) empresaEmisor += domicilio.colonia + "\n";
                    if (!string.IsNullOrEmpty(domicilio.localidad)) empresaEmisor += domicilio.localidad + ",";
                    if (!string.IsNullOrEmpty(domicilio.municipio)) empresaEmisor += domicilio.municipio + ",";
                    if (!string.IsNullOrEmpty(domicilio.estado)) empresaEmisor += domicilio.estado + ",";
                    if (!string.IsNullOrEmpty(domicilio.pais)) empresaEmisor += domicilio.pais + ",";
                    if (!string.IsNullOrEmpty(domicilio.codigoPostal)) empresaEmisor += "\nC.P. " + domicilio.codigoPostal;
                }

                empresaEmisor += "\n" + esqFactura.Emisor.rfc;

                //Si tiene telefonos los añadimos a la sucursal 
                if (!string.IsNullOrEmpty(empresaDb.STelefonos))
                {
                    empresaEmisor += "\n \n Teléfono(s):" + empresaDb.STelefonos;
                }

                lbTituloE.Text = empresaEmisor;
            }

            // The place of issue combines the XML ExpedidoEn address with FacLite.SucursalDir
            // appended after it, so both can appear together.
            var sucursalEmisor = string.Empty;

            lbTituloS1.Text = "LUGAR DE EXPEDICIÓN";
            if (esqFactura.Emisor != null && esqFactura.Emisor.ExpedidoEn != null)
            {
                t_Ubicacion ubicacion = esqFactura.Emisor.ExpedidoEn;
                sucursalEmisor += ubicacion.calle + "\n";
                if (!string.IsNullOrEmpty(ubicacion.noInterior)) sucursalEmisor += "No. Interior " + ubicacion.noInterior + "\n";
                if (!string.IsNullOrEmpty(ubicacion.noExterior)) sucursalEmisor += "No. Exterior " + ubicacion.noExterior + "\n";
                if (!string.IsNullOrEmpty(ubicacion.colonia)) sucursalEmisor += ubicacion.colonia + "\n";
                if (!string.IsNullOrEmpty(ubicacion.localidad)) sucursalEmisor += ubicacion.localidad + ",";
                if (!string.IsNullOrEmpty(ubicacion.municipio)) sucursalEmisor += ubicacion.municipio + ",";
                if (!string.IsNullOrEmpty(ubicacion.estado)) sucursalEmisor += ubicacion.estado + ",";
                if (!string.IsNullOrEmpty(ubicacion.pais)) sucursalEmisor += ubicacion.pais;
                if (!string.IsNullOrEmpty(ubicacion.codigoPostal)) sucursalEmisor += "\nC.P. " + ubicacion.codigoPostal;
            }

            if (!string.IsNullOrEmpty(FacLite.SucursalDir)) sucursalEmisor += FacLite.SucursalDir + "\n";
            lbTituloS.Text = sucursalEmisor;
            {
                // Name and RFC are written only when non-empty, leaving the previous label text in
                // place otherwise.
                if (esqFactura.Receptor != null)
                {
                    if (!string.IsNullOrEmpty(esqFactura.Receptor.nombre)) this.lbRRazonSocial.Text = esqFactura.Receptor.nombre;
                    if (!string.IsNullOrEmpty(esqFactura.Receptor.rfc)) this.lbRRfc.Text = esqFactura.Receptor.rfc;
                    if (esqFactura.Receptor.Domicilio != null)
                    {
                        t_Ubicacion receptorDir = esqFactura.Receptor.Domicilio;
                        this.lbRDireccion.Text = receptorDir.calle;
                        if (!string.IsNullOrEmpty(receptorDir.noInterior)) this.lbRDireccion.Text += " No. Interior " + receptorDir.noInterior;
                        if (!string.IsNullOrEmpty(receptorDir.noExterior)) this.lbRDireccion.Text += " No. Exterior " + receptorDir.noExterior + " ";
                        if (!string.IsNullOrEmpty(receptorDir.colonia)) this.lbRDireccion.Text += " " + receptorDir.colonia + " ";
                        if (!string.IsNullOrEmpty(receptorDir.localidad)) this.lbRDireccion.Text += receptorDir.localidad + ",";
                        if (!string.IsNullOrEmpty(receptorDir.municipio)) this.lbRDireccion.Text += receptorDir.municipio + ",";
                        if (!string.IsNullOrEmpty(receptorDir.estado)) this.lbRDireccion.Text += receptorDir.estado + ",";
                        if (!string.IsNullOrEmpty(receptorDir.pais)) this.lbRDireccion.Text += receptorDir.pais;
                        if (!string.IsNullOrEmpty(receptorDir.codigoPostal)) this.lbRDireccion.Text += " C.P. " + receptorDir.codigoPostal;
                    }
                    else if (esqFactura.Emisor != null && esqFactura.Emisor.DomicilioFiscal != null)
                    {
                        t_UbicacionFiscal receptorFiscal = esqFactura.Emisor.DomicilioFiscal;
                        this.lbRDireccion.Text = receptorFiscal.calle + " ";
                        if (!string.IsNullOrEmpty(receptorFiscal.noInterior))
                            this.lbRDireccion.Text += "No. Interior " + receptorFiscal.noInterior + " ";
                        if (!string.IsNullOrEmpty(receptorFiscal.noExterior))
                            this.lbRDireccion.Text += "No. Exterior " + receptorFiscal.noExterior + " ";
                        if (!string.IsNullOrEmpty(receptorFiscal.colonia))
                            this.lbRDireccion.Text += receptorFiscal.colonia + " ";
                        if (!string.IsNullOrEmpty(receptorFiscal.localidad)) this.lbRDireccion.Text += receptorFiscal.localidad + ",";
                        if (!string.IsNullOrEmpty(receptorFiscal.municipio)) this.lbRDireccion.Text += receptorFiscal.municipio + ",";
                        if (!string.IsNullOrEmpty(receptorFiscal.estado)) this.lbRDireccion.Text += receptorFiscal.estado + ",";
                        if (!string.IsNullOrEmpty(receptorFiscal.pais)) this.lbRDireccion.Text += receptorFiscal.pais + ",";
                        if (!string.IsNullOrEmpty(receptorFiscal.codigoPostal)) this.lbRDireccion.Text += " C.P. " + receptorFiscal.codigoPostal;
                    }
                }

                lbFecha.Text = esqFactura.fecha.ToString("dd/MM/yyyy HH:mm:ss");
                lbFormaPago.Text = esqFactura.formaDePago;
                // The folio is serie followed directly by folio, with no separator. For example,
                // serie "A" and folio "125" give "A125".
                lbFolio.Text = string.Empty;
                if (!string.IsNullOrEmpty(esqFactura.serie)) lbFolio.Text += esqFactura.serie;
                if (!string.IsNullOrEmpty(esqFactura.folio)) lbFolio.Text += esqFactura.folio;
                // Estimación, amortización, IVA, tax rate, millar amounts and retentions come from
                // FacLite, while subtotal, discount and total come from the XML.
                lbEstimacion.Text = FacLite.Estimacion.ToString("c2");
                lbAmortizacion.Text = FacLite.Amortizacion.ToString("c2");
                lbSubtotal.Text = esqFactura.subTotal.ToString("c2");
                lbDescuento.Text = esqFactura.descuento > 0 ? esqFactura.descuento.ToString("c2") : "$0.00";
                lbTotalIVA.Text = FacLite.Iva.ToString("n2");
                lbTituloIVA.Text = "IVA (" + FacLite.TasaIva.ToString("n2") + "%)";
                // Uses the XML subtotal and discount with FacLite's IVA. For example, 1000 − 0 +
                // 160 gives $1,160.00.
                lbTotalsindeduc.Text = (esqFactura.subTotal - esqFactura.descuento + FacLite.Iva).ToString("c2");
                lbDosMillar.Text = FacLite.DosMillar.ToString("c2");
                lbCincoMillar.Text = FacLite.CincoMillar.ToString("c2");
                lbTotalPagar.Text = esqFactura.total.ToString("c2");
                lbRetIva.Text = FacLite.RetIva.ToString("c2");
                this.RetIsr.Text = FacLite.Isr.ToString("c2");
                
                // The XML payment method is set first and then replaced by FacLite's method two
                // statements later, which defaults to "Efectivo" and is stored back on the record.
                this.lbMetodoPago.Text = esqFactura.metodoDePago;

                if (string.IsNullOrEmpty(FacLite.MetodoDePago)) FacLite.MetodoDePago = "Efectivo";
                this.lbMetodoPago.Text = this.FacLite.MetodoDePago;

                this.lbLeyenda.Text = this.FacLite.LeyendaFactura;

                // Same payment-description logic as the record-based path: with "No Identificado"
                // and more than one payment, each description is appended between pipes.
                if (this.FacLite.MetodoDePago.Equals("No Identificado"))
                {
                    var comple = this.FacLite.Pagos.Cast<PagoLiteXpo>().ToList();
                    if (comple.Count > 1)
                    {
                        if (!string.IsNullOrEmpty(lbLeyenda.Text)) lbLeyenda.Text += Environment.NewLine;
                        foreach (var xpoDb in comple)
                        {
                            lbLeyenda.Text += " | " + xpoDb.GetDes() + " | ";
                        }
                    }
                }


                this.lbLeyenda.Visible = !string.IsNullOrEmpty(this.lbLeyenda.Text);


                //Convierte el total de la factura a Letras
                var num = new ZenmeRex.Utilerias.Numalet();
                num.MascaraSalidaDecimal = "00/100 M.N.";
                num.SeparadorDecimalSalida = "pesos";
                num.ApocoparUnoParteEntera = true;
                // The amount in words comes from the XML total; zero or negative totals are
                // spelled as zero.
                lbTotalConLetra.Text = esqFactura.total > 0 ? num.ToCustomCardinal(esqFactura.total).ToUpper() : num.ToCustomCardinal(0).ToUpper();

                // Product lines are built from FacLite's sold products, not from the XML
                // Conceptos. The quantity format, line amount and blank tax fields match the other
                // path.
                var listaProductos = this.FacLite.ProductosVendidos.Cast<ProductovendidoLiteXpo>().ToList();

                // A single Factura row carries IdComprobante so the article rows added below,
                // which share it as IdFactura, belong to it.
                var rowFacturaPres = this.dsFactura.Factura.NewFacturaRow();
                rowFacturaPres.id = this.FacLite.IdComprobante;
                this.dsFactura.Factura.AddFacturaRow(rowFacturaPres);

                foreach (var prod in listaProductos)
                {
                    var nuevoArticulo = this.dsFactura.ArticulosTable.NewArticulosTableRow();
                    nuevoArticulo.Cantidad = (((int)prod.TotalProductos) == prod.TotalProductos) ? prod.TotalProductos.ToString("n0") : prod.TotalProductos.ToString("n3");
                    nuevoArticulo.Codigo = prod.Codigo;
                    nuevoArticulo.IdFactura = this.FacLite.IdComprobante;
                    nuevoArticulo.Descripcion = string.IsNullOrEmpty(prod.Descripcion) ? prod.Nombre : prod.Descripcion;
                    nuevoArticulo.Importe = Convert.ToDecimal(prod.PrecioUnitario) * Convert.ToDecimal(prod.TotalProductos);
                    nuevoArticulo.PrecioUnitario = Convert.ToDecimal(prod.PrecioUnitario);
                    nuevoArticulo.TipoIva = "";
                    nuevoArticulo.TotalIva = 0;
                    nuevoArticulo.Unidad = prod.UnidadMedida;
                    this.dsFactura.ArticulosTable.Rows.Add(nuevoArticulo);
                }

                // Only non-cancelled invoices hide the cancellation header and label.
                if (!FacLite.IsCancelado)
                {
                    this.ghCancelada.Visible = false;
                    this.lbCancelada.Visible = false;
                }

                // The type comes from the XML enum. Egreso and traslado are named; any other value
                // prints as Ingreso.
                string tipoComprobante = "Ingreso";
                if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.egreso) tipoComprobante = "Egreso";
                if (esqFactura.tipoDeComprobante == ComprobanteTipoDeComprobante.traslado) tipoComprobante = "Traslado";

                /////////// CFDI
                lbFolioFiscal.Text = FacLite.UUID;
                // Only the emitter seal is taken from the XML. UUID, SAT seal, stamped original
                // string, certificate numbers, stamp date and QR text come from FacLite.
                lbSelloDigitalEmisor.Text = esqFactura.sello;
                lbSelloDigitalSat.Text = FacLite.SelloSat;
                lbCadenaOriginalSat.Text = FacLite.CadeOriginalTimbrado;

                lbTextoComp.Text = "Este es un Comprobante Fiscal Digital Version 3.2 de tipo " + tipoComprobante
                    + ". El Emisor utilizo el Certificado No. " + (string.IsNullOrEmpty(FacLite.NoCer) ? "" : FacLite.NoCer)
                    + " y fue timbrado el dia " + FacLite.FechaTimbrado
                    + " usando el certificado del SAT No. " + FacLite.NoCertificadoSAT;

                //Codigo Bidimensional
                brQr.Text = FacLite.QrCadena;
            }
        }

        /// <summary>
        /// Standard report disposal: the designer components container is disposed only on an
        /// explicit dispose, and the base report always disposes its own resources afterwards.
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
