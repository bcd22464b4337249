/*
 * Builds, signs and saves version 2.2 electronic invoices as UTF-8 XML files in a Facturas folder
 * under the application's startup directory. Each CrearFacturaAnexo20 overload may first attach a
 * complement element to the invoice: a Donatarias element, an ISH local transfer tax, or two and
 * five per-thousand local withholdings. It then serializes the invoice and runs the XSLT in
 * GeneraCadenaOriginal2013 over that file to get the original string, which it signs through
 * Crypto with the caller's key blob and password. After that it checks the object with
 * ValidaFacturaAnexo20, embeds the active branch's certificate and serializes the invoice again.
 * The caller's Comprobante instance is changed throughout, so complements, sello and certificado
 * end up on it. DebugString is the whitespace and pipe cleaner used by the hand-built original
 * string in GeneraCadenaOriginalAnexo20 and by the donation complement.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using iCrypto;
using UtilCODE;
using pymeClient.utils;
using System.Xml.Serialization;
using System.Xml;
using eEmpresaPyME.entities.orm.empresarial;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Xsl;
using System.Xml.XPath;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils.cfd;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.utils.cfd
{
    /// <summary>
    /// Stateless static helpers. Every method works only on the Comprobante or strings passed in,
    /// plus the startup path and the active branch singleton read by the pipelines.
    /// </summary>
    public class FacturaUtil
    {       


        /// <summary>
        /// Replaces only the five acute vowels, in upper and lower case, with plain ones, so
        /// "Séríe" becomes "Serie". Other accented or special letters pass through unchanged, and a
        /// null argument throws NullReferenceException on the first Replace.
        /// </summary>
        private static string DepuraString(string cadena)
        {
            cadena = cadena.Replace("Á", "A");
            cadena = cadena.Replace("É", "E");
            cadena = cadena.Replace("Í", "I");
            cadena = cadena.Replace("Ó", "O");
            cadena = cadena.Replace("Ú", "U");

            cadena = cadena.Replace("á", "a");
            cadena = cadena.Replace("é", "e");
            cadena = cadena.Replace("í", "i");
            cadena = cadena.Replace("ó", "o");
            cadena = cadena.Replace("ú", "u");

            return cadena;
        }

        /// <summary>
        /// Gives the text as it is. The XmlSerializer that writes the invoice escapes the XML
        /// special characters itself, and the original string is read back from that XML, so
        /// "A&amp;B" is written as "A&amp;amp;B" and stays "A&amp;B" in the original string. A
        /// null field stays null.
        /// </summary>
        private static string StringAnexo20(string cadena) 
        {
            return cadena;
        }

        /// <summary>
        /// Checks the invoice's required attributes and child objects in a fixed order and throws
        /// an Exception with a Spanish message at the first rule that fails. Callers ignore the
        /// bool, so the only signal is whether it throws. Most checks Trim the value before
        /// comparing, so a null string throws NullReferenceException instead of the descriptive
        /// message. As a side effect it rewrites serie in place through DepuraString.
        /// </summary>
        private static bool ValidaFacturaAnexo20(Schemas.Comprobante factura)
        {
            // Set to true only just before the return. Every failing rule throws instead, so false
            // is never returned.
            bool paso = false;

            // depuracion de la cadena serie la cual siempre es obligatorio. Si en otro momento
            // la serie se limita a no llevar caracteres de acento se debe de llevar la validacion aqui

            if (factura.serie != null)
                factura.serie = DepuraString(factura.serie);

            // Only the exact text "2.2", ignoring surrounding spaces, is accepted; "2.20" or "3.2"
            // are rejected.
            if (!factura.version.Trim().Equals("2.2"))
                throw new Exception("Factura debe ser version 2.2 conforme anexo 20");

            // The bare catch below also catches the "positive number" exception thrown inside this
            // try. A folio of "0", "-5", "abc" or null therefore all surface with the same outer
            // message.
            try
            {
                // int.Parse rejects decimals and thousands separators, so "12.0" fails while
                // "00012" passes as 12.
                int folio = int.Parse(factura.folio);
                if (folio <= 0)
                    throw new Exception("El folio tiene que ser un numero positivo");
            }
            catch
            {
                // Rethrows as a plain Exception, so the original parse or range error is not
                // chained as an inner exception.
                throw new Exception("El folio no es correcto verifique la factura");
            }

            // Only an exactly empty string is rejected here; a whitespace-only sello passes. In
            // the pipelines this runs after sello has been set by the signing step.
            if (factura.sello.Equals(""))
                throw new Exception("La factura debe contener el sello en base64");

            #region ValidaFacturaAprobada

            // no especificar noAprobacion implica que la factura no tiene permiso de impresion del servicio
            // del sistema de administracion tributario, lo que implica que la factura todavia es invalida
            try
            {
                // Same pattern as folio: a value of zero or less, a non-numeric value or null all
                // end in the outer "no es correcto" message, because the bare catch swallows the
                // inner throw.
                int noAprobacion = int.Parse(factura.noAprobacion);

                if (noAprobacion <= 0)
                    throw new Exception("El noAprobacion tiene que ser un numero positivo");
            }
            catch
            {
                throw new Exception("El noAprobacion no es correcto verifique la factura");
            }

            // no especificar anoProbacion implica que la factura no tiene permiso de impresion del servicio
            // del sistema de administracion tributario, lo que implica que la factura todavia es invalida
            try
            {
                // Same wrapping as noAprobacion: any parse failure or a value of zero or less is
                // reported only through the message in the catch.
                int anoAprobacion = int.Parse(factura.anoAprobacion);

                if (anoAprobacion <= 0)
                    throw new Exception("El anoProbacion tiene que ser un numero positivo");
            }
            catch
            {
                throw new Exception("El anoAprobacion no es numero correcto verifique la factura");
            }

            #endregion

            // A whitespace-only formaDePago counts as empty because of the Trim.
            if (factura.formaDePago.Trim().Equals(""))
                throw new Exception("La forma de pago debe estar especificada en la factura");

            // Accepts exactly 20 characters after trimming. The empty-string clause can never add
            // anything, since an empty value already has length 0, which is not 20.
            if (factura.noCertificado.Trim().Length != 20 || factura.noCertificado.Trim().Equals(""))
                throw new Exception("El noCertificado tiene que que ser un atributo de 20 caracteres");

            // Emisor must be checked before any of its fields, because every later Emisor access
            // dereferences it.
            if (factura.Emisor == null)
                throw new Exception("Se debe especificar un objeto de tipo emisor para la factura");

            // Only emptiness is checked; the format of the RFC is not inspected here.
            if (factura.Emisor.rfc.Trim().Equals(""))
                throw new Exception("El RFC del emisor es requerido");

            // After Trim an empty string already has length 0, so both clauses reject the same
            // values: any name made only of spaces.
            if (factura.Emisor.nombre.Trim().Equals("") || (factura.Emisor.nombre.Trim().Length <= 0))
                throw new Exception("El campo nombre del emisor es requerido, o su longitud debe ser 1");

            // DomicilioFiscal is mandatory, unlike ExpedidoEn and the receptor's Domicilio.
            if (factura.Emisor.DomicilioFiscal == null)
                throw new Exception("El campo domicio fiscal del emisor es requerido");

            // Only calle, municipio, estado, pais and codigoPostal are required; noExterior,
            // noInterior, colonia, localidad and referencia may be empty.
            if (factura.Emisor.DomicilioFiscal.calle.Trim().Equals(""))
                throw new Exception("El campo calle del domicilio fiscal del emisor es requerido");

            if (factura.Emisor.DomicilioFiscal.municipio.Trim().Equals(""))
                throw new Exception("El campo municipio del domicilio fiscal del emisor es requerido");

            if (factura.Emisor.DomicilioFiscal.estado.Trim().Equals(""))
                throw new Exception("El campo estado del domicilio fiscal del emisor es requerido");

            if (factura.Emisor.DomicilioFiscal.pais.Trim().Equals(""))
                throw new Exception("El campo pais del domicilio fiscal del emisor es requerido");

            if (factura.Emisor.DomicilioFiscal.codigoPostal.Trim().Equals(""))
                throw new Exception("El campo codigoPostal del domicilio fiscal del emisor es requerido");

            // ExpedidoEn is optional. When present, only its pais must be non-blank, and a null
            // pais throws NullReferenceException rather than the message.
            if (factura.Emisor.ExpedidoEn != null)
            {
                if (factura.Emisor.ExpedidoEn.pais.Trim().Equals(""))
                    throw new Exception("El campo pais ExpendidoEn del emisor es requerido");
            }

            // Receptor is mandatory and is checked after the full issuer block, so issuer errors
            // are reported first.
            if (factura.Receptor == null)
                throw new Exception("Se debe especificar un objeto de tipo receptor para la factura");

            if (factura.Receptor.rfc.Trim().Equals(""))
                throw new Exception("El RFC del receptor es requerido");

            // Same rule as the issuer's name: blank or whitespace-only names are rejected.
            if (factura.Receptor.nombre.Trim().Equals("") || (factura.Receptor.nombre.Trim().Length <= 0))
                throw new Exception("El campo nombre del receptor es requerido, o su longitud debe ser 1");

            // Receptor.Domicilio is optional. Inside it, pais fails only when it is present but
            // blank; a null pais passes because of the null guard.
            if (factura.Receptor.Domicilio != null)
            {
                if (factura.Receptor.Domicilio.pais != null && factura.Receptor.Domicilio.pais.Trim().Equals(""))
                    throw new Exception("El campo pais del domicilio fiscal del receptor es requerido");
            }

            // A null array and an empty array are both rejected, so the loop below always has at
            // least one concept.
            if (factura.Conceptos == null || factura.Conceptos.Length == 0)
                throw new Exception("Debe especificar almenos un concepto para amparar este comprobante");

            // Compared without Trim, so a metodoDePago of only spaces passes.
            if (factura.metodoDePago == null || factura.metodoDePago.Equals(string.Empty))
                throw new Exception("El campo Metodo de Pago es requerido.");


            // At least one RegimenFiscal entry is required. GeneraCadenaOriginalAnexo20 iterates
            // this array without a null check.
            if (factura.Emisor.RegimenFiscal == null || factura.Emisor.RegimenFiscal.Length == 0)
                throw new Exception("Debe especificar almenos un regimen fiscal del emisor para amparar este comprobante");

            // LugarExpedicion, like metodoDePago, is checked for null or exactly empty only, with
            // no Trim.
            if (factura.LugarExpedicion == null || factura.LugarExpedicion.Equals(string.Empty))
                throw new Exception("El campo Lugar de expedición es requerido.");


            // Zero-based position of the concept, used only in the error messages; the first
            // concept is reported as 0.
            int index = 0;

            foreach (Schemas.ComprobanteConceptosConcepto concepto in factura.Conceptos)
            {
                // A null descripcion throws NullReferenceException here instead of the formatted
                // message.
                if (concepto.descripcion.Trim().Equals(""))
                    throw new Exception(string.Format("El concepto:{0} requiere el campo descripcion.", index.ToString()));

                // Items is a mixed object array. Each element is tried as three types in turn, and
                // only the matching type's rules apply.
                if (concepto.Items != null)
                {
                    foreach (object obj in concepto.Items)
                    {
                        // A wrong type raises InvalidCastException and a null field raises
                        // NullReferenceException; both are swallowed. The validation Exception
                        // thrown inside has the base type, so it is not caught by these handlers
                        // and leaves the method.
                        try
                        {
                            // Example: for a CuentaPredial item this cast fails, the catch absorbs
                            // it, and the next try below handles the item.
                            Schemas.t_InformacionAduanera informacionAduanera = (Schemas.t_InformacionAduanera)obj;

                            if (informacionAduanera.numero.Trim().Equals(""))
                                throw new Exception(string.Format("El concepto con indice:{0} su informacion aduanera el campo numero no puede ir vacio", index));

                            if (informacionAduanera.aduana.Trim().Equals(""))
                                throw new Exception(string.Format("El concepto con indice:{0} su informacion aduanera el campo aduana no puede ir vacio", index));
                        }
                        catch (InvalidCastException)
                        { 
                        }
                        catch (NullReferenceException)
                        {
                        }

                        // A CuentaPredial item only needs a non-blank numero.
                        try
                        {
                            Schemas.ComprobanteConceptosConceptoCuentaPredial predial = (Schemas.ComprobanteConceptosConceptoCuentaPredial)obj;

                            if (predial.numero.Trim().Equals(""))
                                throw new Exception(string.Format("El concepto con indice:{0} ComprobanteConceptoCuentaPredial  el campo numero no puede ir vacio", index));
                        }
                        catch (InvalidCastException)
                        {
                        }
                        catch (NullReferenceException)
                        {
                        }

                        // A Parte item needs a non-blank descripcion, and each of its customs
                        // entries needs a numero and an aduana.
                        try
                        {
                            Schemas.ComprobanteConceptosConceptoParte parte = (Schemas.ComprobanteConceptosConceptoParte)obj;

                            if (parte.descripcion.Trim().Equals(""))
                                throw new Exception(string.Format("El concepto con indice:{0} ComprobanteConceptoParte  el campo descripcion no puede ir vacio", index));

                            // If parte.InformacionAduanera is null, the foreach throws
                            // NullReferenceException, which the catch below absorbs, so a Parte
                            // with no customs list passes.
                            foreach (Schemas.t_InformacionAduanera informacionAduanera in parte.InformacionAduanera)
                            { 
                                if (informacionAduanera.numero.Trim().Equals(""))
                                    throw new Exception(string.Format("El campo numero de la informacion aduanera del concepto con indice{0} no puede ser nulo", index));

                                if (informacionAduanera.aduana.Trim().Equals(""))
                                    throw new Exception(string.Format("El campo aduana de la informacion aduanera del concepto con indice{0} no puede ser nulo", index));
                            }
                        }
                        catch (InvalidCastException)
                        { 
                        }
                        catch (NullReferenceException)
                        {
                        }
                    }
                }

                // Incremented after all items of a concept, so messages point at the concept, not
                // at the item inside it.
                index++;
            }

            // Only the presence of Impuestos is checked; empty Retenciones or Traslados are
            // allowed.
            if (factura.Impuestos == null)
                throw new Exception("La factura debe contener almenos una definicion para los impuestos");

            // Reached only when every rule above passed.
            paso = true;

            return paso;
        }

        /// <summary>
        /// Se utiliza esta modalidad para generar la cadena original debido a que estando en ambiente x64 la herramienta
        /// msxml3.dll que genera la cadena consume mas del memoria heap de c# y se queda sin memoria lo que da como resultado
        /// una factura mal sellada y mal cadena original
        /// </summary>
        public static string GeneraCadenaOriginalAnexo20(Schemas.Comprobante factura)
        {
            // Fields are joined with '|' in a fixed order. A null optional string appends nothing
            // and leaves two adjacent pipes, which DebugString later collapses. For example, serie
            // null and folio "15" give "2.2||15", which becomes "2.2|15".
            StringBuilder linea = new StringBuilder("");

            // A null version appends nothing; the ValidaFacturaAnexo20 check is not run by this
            // method.
            linea.Append(factura.version);
            linea.Append("|");
            linea.Append(factura.serie);
            linea.Append("|");
            linea.Append(factura.folio);

            linea.Append("|");
            // Written without fraction or offset, so sub-second parts and the DateTime kind are
            // not reflected in the string.
            linea.Append(factura.fecha.ToString("yyyy-MM-ddTHH:mm:ss"));

            linea.Append("|");
            linea.Append(factura.noAprobacion);

            linea.Append("|");
            linea.Append(factura.anoAprobacion);

            linea.Append("|");
            // Renders the enum member's name, not its numeric value.
            linea.Append(factura.tipoDeComprobante.ToString());

            linea.Append("|");
            linea.Append(factura.formaDePago);

            linea.Append("|");
            linea.Append(factura.condicionesDePago);

            linea.Append("|");
            // The amount is written as the XML serializer writes it, with no group separators and
            // independent of the machine's culture.
            linea.Append(XmlConvert.ToString(factura.subTotal));

            linea.Append("|");
            linea.Append(factura.descuento);

            linea.Append("|");
            // total uses the same culture-independent XmlConvert formatting as subTotal.
            linea.Append(XmlConvert.ToString(factura.total));

            linea.Append("|");
            linea.Append(factura.metodoDePago);

            linea.Append("|");
            linea.Append(factura.LugarExpedicion);


            // emisor
            linea.Append("|");
            // Emisor and its DomicilioFiscal are dereferenced without null checks, so an invoice
            // missing either throws NullReferenceException here.
            linea.Append(factura.Emisor.rfc);
            linea.Append("|");
            linea.Append(factura.Emisor.nombre);

            //emisor/domicilioFiscal
            linea.Append("|");
            linea.Append(factura.Emisor.DomicilioFiscal.calle);
            linea.Append("|");
            linea.Append(factura.Emisor.DomicilioFiscal.noExterior);
            linea.Append("|");
            linea.Append(factura.Emisor.DomicilioFiscal.noInterior);
            linea.Append("|");
            linea.Append(factura.Emisor.DomicilioFiscal.colonia);
            linea.Append("|");
            linea.Append(factura.Emisor.DomicilioFiscal.localidad);
            linea.Append("|");
            linea.Append(factura.Emisor.DomicilioFiscal.referencia);
            linea.Append("|");
            linea.Append(factura.Emisor.DomicilioFiscal.municipio);
            linea.Append("|");
            linea.Append(factura.Emisor.DomicilioFiscal.estado);
            linea.Append("|");
            linea.Append(factura.Emisor.DomicilioFiscal.pais);
            linea.Append("|");
            linea.Append(factura.Emisor.DomicilioFiscal.codigoPostal);

            //emisor/expedidoEn
            if (factura.Emisor.ExpedidoEn != null)
            {
                // The block is written only when ExpedidoEn exists, so invoices with and without
                // it differ by ten slots.
                linea.Append("|");
                linea.Append(factura.Emisor.ExpedidoEn.calle);
                linea.Append("|");
                linea.Append(factura.Emisor.ExpedidoEn.noExterior);
                linea.Append("|");
                linea.Append(factura.Emisor.ExpedidoEn.noInterior);
                linea.Append("|");
                linea.Append(factura.Emisor.ExpedidoEn.colonia);
                linea.Append("|");
                linea.Append(factura.Emisor.ExpedidoEn.localidad);
                linea.Append("|");
                linea.Append(factura.Emisor.ExpedidoEn.referencia);
                linea.Append("|");
                linea.Append(factura.Emisor.ExpedidoEn.municipio);
                linea.Append("|");
                linea.Append(factura.Emisor.ExpedidoEn.estado);
                linea.Append("|");
                linea.Append(factura.Emisor.ExpedidoEn.pais);
                linea.Append("|");
                linea.Append(factura.Emisor.ExpedidoEn.codigoPostal);
            }

            //emisor/regimenFiscal
            foreach (Schemas.ComprobanteEmisorRegimenFiscal regimenFiscal in factura.Emisor.RegimenFiscal)
            {
                // One slot per regimen, in array order. A null RegimenFiscal array throws in the
                // foreach.
                linea.Append("|");
                linea.Append(regimenFiscal.Regimen);
            }

            //receptor
            linea.Append("|");
            linea.Append(factura.Receptor.rfc);
            linea.Append("|");
            linea.Append(factura.Receptor.nombre);

            //receptor/domicilio
            if (factura.Receptor.Domicilio != null)
            {
                // The receptor address is written only when Domicilio exists, with the same
                // ten-field order as the issuer addresses.
                linea.Append("|");
                linea.Append(factura.Receptor.Domicilio.calle);
                linea.Append("|");
                linea.Append(factura.Receptor.Domicilio.noExterior);
                linea.Append("|");
                linea.Append(factura.Receptor.Domicilio.noInterior);
                linea.Append("|");
                linea.Append(factura.Receptor.Domicilio.colonia);
                linea.Append("|");
                linea.Append(factura.Receptor.Domicilio.localidad);
                linea.Append("|");
                linea.Append(factura.Receptor.Domicilio.referencia);
                linea.Append("|");
                linea.Append(factura.Receptor.Domicilio.municipio);
                linea.Append("|");
                linea.Append(factura.Receptor.Domicilio.estado);
                linea.Append("|");
                linea.Append(factura.Receptor.Domicilio.pais);
                linea.Append("|");
                linea.Append(factura.Receptor.Domicilio.codigoPostal);
            }

            //conceptos
            foreach (Schemas.ComprobanteConceptosConcepto concepto in factura.Conceptos)
            {
                // cantidad goes through ToString while importe goes through XmlConvert. unidad and
                // noIdentificacion may be null, which leaves empty slots that DebugString
                // collapses.
                linea.Append("|");
                linea.Append(concepto.cantidad.ToString());
                linea.Append("|");
                linea.Append(concepto.unidad);
                linea.Append("|");
                linea.Append(concepto.noIdentificacion);
                linea.Append("|");
                linea.Append(concepto.descripcion);
                linea.Append("|");
                linea.Append(concepto.valorUnitario);
                linea.Append("|");
                linea.Append(XmlConvert.ToString(concepto.importe));

                if (concepto.Items != null)
                {
                    foreach (object obj in concepto.Items)
                    {
                        // The bare catch treats any item that is not customs information as a
                        // skip. A customs item whose fecha is present still writes all three slots
                        // even when numero or aduana is null.
                        try
                        {
                            Schemas.t_InformacionAduanera informacionAduanera = (Schemas.t_InformacionAduanera)obj;

                            linea.Append("|");
                            linea.Append(informacionAduanera.numero);

                            linea.Append("|");
                            // Uses the same date-time pattern as the invoice fecha above.
                            linea.Append(informacionAduanera.fecha.ToString("yyyy-MM-ddTHH:mm:ss"));

                            linea.Append("|");
                            linea.Append(informacionAduanera.aduana);
                        }
                        catch
                        {
                        }

                        try
                        {
                            // CuentaPredial items add one slot each; items of other types add
                            // nothing to the string.
                            Schemas.ComprobanteConceptosConceptoCuentaPredial predial = (Schemas.ComprobanteConceptosConceptoCuentaPredial)obj;

                            linea.Append("|");
                            linea.Append(predial.numero);
                        }
                        catch
                        {
                        }
                    }
                }
            }

            // Impuestos            
            if (factura.Impuestos.Retenciones != null)
            {
                // Impuestos itself is dereferenced without a null check, so a missing Impuestos
                // throws NullReferenceException at the condition above.
                foreach (Schemas.ComprobanteImpuestosRetencionesRetencion retencion in factura.Impuestos.Retenciones)
                {
                    linea.Append("|");
                    linea.Append(retencion.impuesto);
                    linea.Append("|");
                    linea.Append(retencion.importe);
                }
            }

            if (factura.Impuestos.Traslados != null)
            {
                // Each transfer adds three slots in the order impuesto, tasa, importe; each
                // withholding above adds two.
                foreach (Schemas.ComprobanteImpuestosTrasladosTraslado traslado in factura.Impuestos.Traslados)
                {

                    linea.Append("|");
                    linea.Append(traslado.impuesto);
                    linea.Append("|");
                    linea.Append(traslado.tasa);
                    linea.Append("|");
                    linea.Append(traslado.importe);
                }
            }

            // DebugString drops newlines and tabs, collapses runs of spaces and empty slots, and
            // then the result is wrapped. For example, "a|b  c||d" becomes "a|b c|d" and is
            // returned as "||a|b c|d||".
            string info = DebugString(linea.ToString());
            info = "||" + info + "||";

            return info;
        }
       

        /// <summary>
        /// Produces the original string by applying the XSLT next to the executable to the invoice
        /// XML on disk. The pipelines call this right after the first serialization, so the string
        /// reflects exactly what the serializer wrote.
        /// </summary>
        private static string GeneraCadenaOriginal2013(string path)
        {
            // The reader is not closed here, so the file stays open until the reader is collected.
            StreamReader srXml = new StreamReader(path);
            XPathDocument myXPathDoc = new XPathDocument(srXml);
            XslCompiledTransform xslt = new XslCompiledTransform();

            // A missing stylesheet makes Load throw, and that exception propagates out of
            // CrearFacturaAnexo20 before any signing happens.
            xslt.Load(Application.StartupPath + @"\utils\cfd\cadenaoriginal_2_2.xslt");
            StringWriter swUTF8 = new StringWriter();
            // The transform output is collected in memory through a StringWriter, and its text is
            // returned untouched; the callers apply Trim themselves.
            XmlTextWriter xmlUTF8 = new XmlTextWriter(swUTF8);
            xslt.Transform(myXPathDoc, null, xmlUTF8);

            return swUTF8.ToString();
        }

        /// <summary>
        /// Cleans a pipe-delimited string character by character. It drops '\n' and '\t', skips the
        /// first '|' of any adjacent pair, and keeps only the first space of each run. An empty
        /// input gives an empty result.
        /// </summary>
        private static string DebugString(string linea)
        {
            // Characters are appended one at a time to a string, so the cost grows with the square
            // of the length.
            string lineaAux = linea;
            string strCrypto = "";
            int len = linea.Length;
            // True while the last character kept was a space. It blocks further spaces until a
            // non-space character resets it.
            bool bFlag = false;

            // For an empty input the loop is skipped and "" is returned.
            if (len > 0 && !linea.Equals(""))
            {
                for (int i = 0; i < len; i++)
                {
                    // Skipped characters do not reset bFlag, so "a \n b" becomes "a b": the first
                    // space is kept, the newline is dropped and the second space is blocked. '\r'
                    // is not in this list and is kept.
                    if (lineaAux[i].Equals('\n') || lineaAux[i].Equals('\t'))
                        continue;

                    // busca si existe '||' hay que evitar duplicados
                    if (i + 1 < len && (lineaAux[i] == '|' && lineaAux[i + 1] == '|'))
                        continue;

                    // busca la existencia de un doble espacio
                    if (lineaAux[i].Equals(' ') && bFlag == false)
                    {
                        // no existe un doble espacio y se agrega al cadena
                        strCrypto += lineaAux[i].ToString();
                        // The next space, even one separated only by tabs or newlines, is skipped
                        // until a non-space character clears the flag.
                        bFlag = true;
                    }
                    else if (!lineaAux[i].Equals(' '))
                    {
                        // no hay un espacio y se procede a continuar con el caracter
                        strCrypto += lineaAux[i].ToString();

                        // se pone la bandera en false para la evitacion del ultimo caso
                        bFlag = false;
                    }
                }
            }

            // Only "|||" runs shrink by two, because each '|' that is followed by another is
            // dropped. For example, "x|||y" keeps only the last pipe and gives "x|y".
            return strCrypto;
        }

        /// <summary>
        /// Builds an implocal ImpuestosLocales element with one TrasladosLocales child for ISH. Its
        /// TotaldeTraslados and Importe are both importeImpuesto, and TotaldeRetenciones is fixed
        /// at "0.00". The element replaces whatever the invoice's complement list held.
        /// </summary>
        private static void AgregaImpuestoLocal(ref Schemas.Comprobante factura, decimal porcentajeHotelero, decimal importeImpuesto)
        {            
            XmlDocument document = new XmlDocument();
            // The element belongs to a throwaway XmlDocument. XmlSerializer writes it through
            // Complemento.Any, so it keeps its implocal prefix and namespace in the output.
            XmlElement implocal = document.CreateElement("implocal", "ImpuestosLocales", "http://www.sat.gob.mx/implocal");

            implocal.SetAttribute("version", "1.0");

            // A local text copy of the attributes, built alongside them, is kept only inside this
            // method.
            string cadena = "|1.0|";

            implocal.SetAttribute("TotaldeRetenciones", "0.00");
            cadena += "0.00|";

            // The same importeImpuesto is used for the total and for the single transfer's
            // Importe, so both always match.
            implocal.SetAttribute("TotaldeTraslados", importeImpuesto.ToString(2));
            cadena += importeImpuesto.ToString(2) + "|";

            XmlElement trasladosLocales = document.CreateElement("implocal", "TrasladosLocales", "http://www.sat.gob.mx/implocal");
            trasladosLocales.SetAttribute("ImpLocTrasladado", "ISH");
            cadena += "ISH" + "|";

            // The rate attribute is formatted with 6 as the argument, while the local text copy
            // uses 2 for the same value.
            trasladosLocales.SetAttribute("TasadeTraslado", (porcentajeHotelero).ToString(6));
            cadena += porcentajeHotelero.ToString(2) + "|";

            trasladosLocales.SetAttribute("Importe", importeImpuesto.ToString(2));
            cadena += importeImpuesto.ToString(2);


            implocal.AppendChild(trasladosLocales);

            // Complemento is created on demand, so an invoice without complements gets one here.
            if (factura.Complemento == null)
                factura.Complemento = new Schemas.ComprobanteComplemento();
            
            // Assigning a new one-element array discards any complement already present.
            factura.Complemento.Any = new System.Xml.XmlElement[1];
            factura.Complemento.Any[0] = implocal;
        }

        /// <summary>
        /// Builds an implocal ImpuestosLocales element with up to two RetencionesLocales children,
        /// one for each of "2 al millar" and "5 al millar" whose amount is greater than zero. It
        /// sets the invoice's complement list to this element alone and returns the pipe-joined
        /// text of the attributes it wrote.
        /// </summary>
        private static string AgregaImpuestoLocal2Y5Millar(ref Schemas.Comprobante factura, decimal p2Millar, decimal d2Millar, decimal p5Millar, decimal d5Millar)
        {
            XmlDocument document = new XmlDocument();
            XmlElement implocal = document.CreateElement("implocal", "ImpuestosLocales", "http://www.sat.gob.mx/implocal");

            implocal.SetAttribute("version", "1.0");

            string cadena = "|1.0|";

            // The withheld total is the sum of both amounts. Example: d2Millar 20 and d5Millar 50
            // give 70 for both the attribute and the text.
            implocal.SetAttribute("TotaldeRetenciones", (d2Millar+d5Millar).ToString(2));
            cadena += (d5Millar + d2Millar).ToString(2)+ "|";

            implocal.SetAttribute("TotaldeTraslados", "0.00");
            cadena += "0.00|";

            // A zero or negative amount omits the element entirely, and its rate is then not
            // written anywhere.
            if (d2Millar > 0)
            {
                XmlElement retencionesLocales = document.CreateElement("implocal", "RetencionesLocales", "http://www.sat.gob.mx/implocal");
                retencionesLocales.SetAttribute("ImpLocRetenido", "2 al millar");
                cadena += "2 al millar" + "|";
                // The per-thousand rate is divided by 10 before formatting. Example: p2Millar 2
                // gives 0.2 and p5Millar 5 gives 0.5.
                retencionesLocales.SetAttribute("TasadeRetencion", (p2Millar / 10).ToString(2));
                cadena += (p2Millar/10).ToString(2) + "|";
                retencionesLocales.SetAttribute("Importe", d2Millar.ToString(2));
                cadena += d2Millar.ToString(2);

                implocal.AppendChild(retencionesLocales);
            }

            if (d5Millar > 0)
            {
                // A separator is needed only when the 2 al millar block already ended the text
                // with its Importe. Example with both present: "|1.0|70.00|0.00|2 al
                // millar|0.2|20.00|5 al millar|0.5|50.00", with each number as formatted by
                // ToString(2).
                if (d2Millar > 0)
                    cadena += "|";


                XmlElement retencionesLocales = document.CreateElement("implocal", "RetencionesLocales", "http://www.sat.gob.mx/implocal");
                retencionesLocales.SetAttribute("ImpLocRetenido", "5 al millar");
                cadena += "5 al millar" + "|";
                retencionesLocales.SetAttribute("TasadeRetencion", (p5Millar / 10).ToString(2));
                cadena += (p5Millar / 10).ToString(2) + "|";
                retencionesLocales.SetAttribute("Importe", d5Millar.ToString(2));
                cadena += d5Millar.ToString(2);

                implocal.AppendChild(retencionesLocales);
            }

            if (factura.Complemento == null)
                factura.Complemento = new Schemas.ComprobanteComplemento();

            // Like AgregaImpuestoLocal, this replaces the whole Any array, so an earlier
            // complement on the same invoice is lost.
            factura.Complemento.Any = new System.Xml.XmlElement[1];
            factura.Complemento.Any[0] = implocal;


            // When both amounts are zero or less, the text holds only the version and the two
            // totals.
            return cadena;
        }

        /// <summary>
        /// Adds a donat Donatarias element with noAutorizacion, fechaAutorizacion and leyenda to
        /// the invoice's complements. Unlike the local-tax helpers, it keeps any complements
        /// already present and places this one last.
        /// </summary>
        private static void AgregaDonatariasCFD(Schemas.Comprobante factura, string noAutorizacion, DateTime fechaAutorizacion, string leyenda)
        {
            XmlDocument document = new XmlDocument();
            XmlElement donatarias = document.CreateElement("donat", "Donatarias", "http://www.sat.gob.mx/donat");

            // Only the version attribute is fixed; the other attributes come from the caller.
            donatarias.SetAttribute("version", "1.1");
            string cadena = "|1.1|";

            donatarias.SetAttribute("noAutorizacion", noAutorizacion);
            cadena += noAutorizacion + "|";

            // Only the date part is written, as year-month-day with no time.
            donatarias.SetAttribute("fechaAutorizacion", fechaAutorizacion.ToString("yyyy-MM-dd"));
            cadena += fechaAutorizacion.ToString("yyyy-MM-dd") + "|";

            // Pipes in the text become spaces before cleaning. Example: "Donativo | deducible"
            // becomes "Donativo   deducible" (three spaces) and DebugString collapses it to
            // "Donativo deducible". A null leyenda throws NullReferenceException here.
            donatarias.SetAttribute("leyenda", DebugString(leyenda.Replace("|", " ")));
            cadena += DebugString(leyenda.Replace("|", " "));


            // Without an existing complement, a new one holding only this element is created.
            if (factura.Complemento == null)
            {
                factura.Complemento = new Schemas.ComprobanteComplemento() { Any = new XmlElement[1] };
                factura.Complemento.Any[0] = donatarias;
            }
            else
            {
                // Grows the array by one and copies the old entries in order, so the Donatarias
                // element always ends up last.
                XmlElement[] addons = factura.Complemento.Any;
                factura.Complemento.Any = new XmlElement[addons.Length + 1];
                Array.Copy(addons, factura.Complemento.Any, addons.Length);
                factura.Complemento.Any[factura.Complemento.Any.Length - 1] = donatarias;
            }

            cadena = DebugString(cadena);
        }

        /// <summary>
        /// Full invoice pipeline without local taxes. It takes the text fields, optionally adds
        /// the donation complement, and writes the XML under Facturas in the startup folder. It
        /// builds the original string from that file, then deletes the file. It signs, validates,
        /// attaches the branch certificate, writes the XML again and returns its bytes. It returns
        /// null after showing a message when the original string comes out empty. The passed
        /// invoice is changed in place.
        /// </summary>
        public static byte[] CrearFacturaAnexo20(Schemas.Comprobante factura, string nameFile, byte[] keyblob, string password, ref FacturaelectronicaXpo facturaelectronicaPersistente) {

            #region CONVERSIÓN A METODO STRINGS COMPATIBLE CON ESQUEMA

            // Each field is taken in its own try, so a null field or a null parent such as
            // ExpedidoEn skips only that field and the rest are still processed.
            try {
                factura.metodoDePago = FacturaUtil.StringAnexo20(factura.metodoDePago);
            }
            catch { 
            
            }

            try {
                factura.motivoDescuento = FacturaUtil.StringAnexo20(factura.motivoDescuento);
            }
            catch {

            }

            try
            {
                factura.Emisor.rfc = FacturaUtil.StringAnexo20(factura.Emisor.rfc);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.nombre = FacturaUtil.StringAnexo20(factura.Emisor.nombre);
            }
            catch
            {

            }
            
            try {
                factura.Emisor.DomicilioFiscal.calle = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.calle);
            }
            catch {
            
            }

            try
            {
                factura.Emisor.DomicilioFiscal.colonia = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.colonia);
            }
            catch
            {

            }
                        
            try
            {
                factura.Emisor.DomicilioFiscal.estado = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.estado);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.localidad = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.localidad);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.municipio = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.municipio);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.noExterior = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.noExterior);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.noInterior = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.noInterior);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.pais = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.pais);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.referencia = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.referencia);
            }
            catch
            {

            }

            try {
                factura.Emisor.ExpedidoEn.calle = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.calle);
            }
            catch {
            
            }

            try
            {
                factura.Emisor.ExpedidoEn.colonia = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.colonia);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.estado = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.estado);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.localidad = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.localidad);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.municipio = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.municipio);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.noExterior = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.noExterior);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.noInterior = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.noInterior);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.pais = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.pais);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.referencia = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.referencia);
            }
            catch
            {

            }

            try {
                factura.Receptor.rfc = FacturaUtil.StringAnexo20(factura.Receptor.rfc); 
            }
            catch {

            }

            try {
                factura.Receptor.nombre = FacturaUtil.StringAnexo20(factura.Receptor.nombre);
            }
            catch
            {

            }

            try {
                factura.Receptor.Domicilio.calle = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.calle);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.colonia = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.colonia);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.estado = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.estado);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.localidad = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.localidad);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.municipio = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.municipio);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.noExterior = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.noExterior);
            }
            catch
            {

            }

            try {
                factura.Receptor.Domicilio.noInterior = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.noInterior); 
            }
            catch {
            
            }

            try {
                factura.Receptor.Domicilio.pais = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.pais);
            }
            catch
            {

            }

            try {
                factura.Receptor.Domicilio.referencia = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.referencia);
            }
            catch {
            
            }

            foreach (Schemas.ComprobanteConceptosConcepto concepto in factura.Conceptos) {
                try {
                    concepto.descripcion = StringAnexo20(concepto.descripcion);
                }
                catch {

                }

                try
                {
                    concepto.noIdentificacion = StringAnexo20(concepto.noIdentificacion);
                }
                catch
                {

                }

                try
                {
                    concepto.unidad = StringAnexo20(concepto.unidad);
                }
                catch
                {

                }

                
            }
            #endregion

            // The same namespace set is passed to both Serialize calls, so the file the original
            // string is read from and the final file declare the same prefixes.
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();

            // A non-empty VersionDonativo on the persistent record is the only switch for the
            // donation complement and its schema declarations. The record is dereferenced here, so
            // it must not be null.
            if (!string.IsNullOrEmpty(facturaelectronicaPersistente.VersionDonativo))
            {
                FacturaUtil.AgregaDonatariasCFD(factura
                                           , facturaelectronicaPersistente.NoAutorizacion
                                           , facturaelectronicaPersistente.FechaAutorizacion
                                           , facturaelectronicaPersistente.LeyendaDonativo);

                // The donat prefix has to be declared so the Donatarias element in Complemento.Any
                // is written with the prefix its schema location refers to.
                ns.Add("schemaLocation", "http://www.sat.gob.mx/cfd/2 http://www.sat.gob.mx/sitio_internet/cfd/2/cfdv22.xsd  http://www.sat.gob.mx/donat http://www.sat.gob.mx/sitio_internet/cfd/donat/donat11.xsd");
                ns.Add("donat", "http://www.sat.gob.mx/donat");
            }
            else 
                ns.Add("schemaLocation","http://www.sat.gob.mx/cfd/2 http://www.sat.gob.mx/sitio_internet/cfd/2/cfdv22.xsd");
            
            // Declared in both branches, after the choice above.
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

            // The file name is taken as given under Facturas. The folder must already exist, or
            // the XmlTextWriter constructor throws.
            if (File.Exists(Application.StartupPath + "\\Facturas\\" + nameFile))
                File.Delete(Application.StartupPath + "\\Facturas\\" + nameFile);

            // This first file exists only so the XSLT can read it. The original string is derived
            // from the serialized text, so any serializer formatting of values is part of what
            // gets signed.
            XmlTextWriter xwriter = new XmlTextWriter(Application.StartupPath + "\\Facturas\\" + nameFile, Encoding.UTF8);
            xwriter.Formatting = Formatting.Indented;

            XmlSerializer serializer = new XmlSerializer(typeof(Schemas.Comprobante));
            serializer.Serialize(xwriter, factura, ns);
            // Closing flushes the writer, so the XSLT in the next call reads a complete document.
            xwriter.Close();

            // At this point sello and certificado are still whatever the caller set, and the
            // stylesheet works on the file as written.
            string cadenaOriginal = FacturaUtil.GeneraCadenaOriginal2013(Application.StartupPath + "\\Facturas\\" + nameFile);
            
            // On an empty result the user sees a DevExpress warning, null is returned, and the
            // intermediate file is left in place.
            if (string.IsNullOrEmpty(cadenaOriginal))
            {
                XtraMessageBox.Show("No se pudo crear la cadena original consulte a su administrador."
                               , "Notificación"
                               , MessageBoxButtons.OK
                               , MessageBoxIcon.Warning);
                return null;
            }
            else
            {
                // Trim removes leading and trailing whitespace the transform may emit, so the
                // signed text and the stored text are the same.
                cadenaOriginal = cadenaOriginal.Trim();

                // The intermediate file is removed before the final file is written under the same
                // name.
                if (File.Exists(Application.StartupPath + "\\Facturas\\" + nameFile))
                    File.Delete(Application.StartupPath + "\\Facturas\\" + nameFile);

                // Storing the original string on the persistent record happens before the key
                // check, so the record gets it even when the method throws just below.
                if (facturaelectronicaPersistente != null)
                    facturaelectronicaPersistente.CadenaOriginal = cadenaOriginal;
                
                // Signing needs the key blob; without it nothing more is written and no bytes are
                // returned.
                if (keyblob == null)
                    throw new Exception("No existe el archivo .key, o este no ha sido cargado a la aplicacion");

                // Cutoff between the two signing calls: invoices dated earlier use
                // CreateSignature, others use CreateSignatureSha1 with the startup path.
                DateTime dt = new DateTime(2011, 1, 1);

                // The choice depends only on the invoice's own fecha, not on the current clock.
                if(factura.fecha < dt)
                    factura.sello = Crypto.CreateSignature(cadenaOriginal, keyblob, password);
                else
                    factura.sello = Crypto.CreateSignatureSha1(cadenaOriginal, keyblob, password, Application.StartupPath, null);

                // hay que validar la factura con todos los nuevos conceptos antes de que se genere el xml, por que es mas rapido su validacion
                FacturaUtil.ValidaFacturaAnexo20(factura);

                // recuperacion de certificado
                X509Certificate2 certificateInfo = new X509Certificate2();
                // The certificate always comes from the active branch in EmpresaSingleton, not
                // from a parameter, so the active branch must be set before calling.
                Byte[] certificado = EmpresaSingleton.SucursalActiva.CertificadoDigital;
                certificateInfo.Import(certificado);
                // GetRawCertData returns the certificate's encoded bytes, and their Base64 form
                // goes into the certificado attribute.
                factura.certificado = System.Convert.ToBase64String(certificateInfo.GetRawCertData());


                // se va actualizar el sello y el certificado de la factura, por lo que hay que recrearla de nuevo con los cambios

                XmlTextWriter xwriter2 = new XmlTextWriter(Application.StartupPath + "\\Facturas\\" + nameFile, Encoding.UTF8);
                // The second file has the same name and namespaces as the first and also carries
                // sello and certificado. It stays on disk after the method returns.
                xwriter2.Formatting = Formatting.Indented;

                XmlSerializer serializer2 = new XmlSerializer(typeof(Schemas.Comprobante));
                serializer2.Serialize(xwriter2, factura, ns);
                xwriter2.Close();

                // Holds the bytes of the final file, which are the method's result.
                byte[] s;

                // A failed read is tried once more with the same path; a second failure propagates
                // to the caller.
                try
                {
                    string filename = Application.StartupPath + "\\Facturas\\" + nameFile;
                    s = FileUtil.ReadByteArrayFromFile(filename);
                }
                catch
                {
                    s = FileUtil.ReadByteArrayFromFile(Application.StartupPath + "\\Facturas\\" + nameFile);
                }
                

                // The bytes are the final file as written, with sello and certificado included.
                return s;               
            }
        }


        /// <summary>
        /// Same pipeline as the first overload, but it first replaces the complement with the ISH
        /// local-tax element and skips the donation complement. The block of text fields here
        /// leaves out Emisor.rfc, Receptor.rfc and concepto unidad.
        /// </summary>
        public static byte[] CrearFacturaAnexo20(Schemas.Comprobante factura, string nameFile, byte[] keyblob, string password, bool tieneImpuestosLocales, decimal porcentaeHospedeje, decimal importeHospedaje, ref FacturaelectronicaXpo facturaelectronicaPersistente)
        {
            // The ISH element is added whatever tieneImpuestosLocales is; the flag only controls
            // the namespace declarations below. Any complement already on the invoice is replaced.
            FacturaUtil.AgregaImpuestoLocal(ref factura, porcentaeHospedeje, importeHospedaje);

            #region CONVERSIÓN A METODO STRINGS COMPATIBLE CON ESQUEMA

            // StringAnexo20 returns its input, so each assignment in this region leaves the
            // field's value unchanged. An exception can only come from a null parent object such
            // as ExpedidoEn or Receptor.Domicilio, and the empty catch absorbs it.
            try
            {
                factura.metodoDePago = FacturaUtil.StringAnexo20(factura.metodoDePago);
            }
            catch
            {

            }

            try
            {
                factura.motivoDescuento = FacturaUtil.StringAnexo20(factura.motivoDescuento);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.nombre = FacturaUtil.StringAnexo20(factura.Emisor.nombre);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.calle = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.calle);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.colonia = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.colonia);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.estado = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.estado);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.localidad = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.localidad);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.municipio = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.municipio);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.noExterior = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.noExterior);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.noInterior = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.noInterior);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.pais = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.pais);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.referencia = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.referencia);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.calle = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.calle);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.colonia = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.colonia);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.estado = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.estado);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.localidad = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.localidad);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.municipio = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.municipio);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.noExterior = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.noExterior);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.noInterior = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.noInterior);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.pais = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.pais);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.referencia = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.referencia);
            }
            catch
            {

            }

            try
            {
                // Emisor.rfc and Receptor.rfc are not passed through here, so they reach the
                // serializer exactly as the caller set them.
                factura.Receptor.nombre = FacturaUtil.StringAnexo20(factura.Receptor.nombre);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.calle = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.calle);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.colonia = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.colonia);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.estado = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.estado);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.localidad = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.localidad);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.municipio = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.municipio);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.noExterior = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.noExterior);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.noInterior = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.noInterior);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.pais = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.pais);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.referencia = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.referencia);
            }
            catch
            {

            }

            // Only descripcion and noIdentificacion are handled per concept; unidad is left as it
            // was.
            foreach (Schemas.ComprobanteConceptosConcepto concepto in factura.Conceptos)
            {
                try
                {
                    concepto.descripcion = StringAnexo20(concepto.descripcion);
                }
                catch
                {

                }

                try
                {
                    concepto.noIdentificacion = StringAnexo20(concepto.noIdentificacion);
                }
                catch
                {

                }
            }
            #endregion

            // When tieneImpuestosLocales is false nothing is added, so neither the xsi nor the
            // implocal prefix is declared explicitly, although the ISH element is still present in
            // the complement.
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();

            if (tieneImpuestosLocales)
            {                                
                // Declares the schema locations together with the implocal prefix so the
                // complement element is written with that prefix.
                ns.Add("schemaLocation", "http://www.sat.gob.mx/cfd/2 http://www.sat.gob.mx/sitio_internet/cfd/2/cfdv22.xsd http://www.sat.gob.mx/implocal http://www.sat.gob.mx/sitio_internet/cfd/implocal/implocal.xsd");
                ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                ns.Add("implocal", "http://www.sat.gob.mx/implocal");
            }

            // Same file handling as the first overload: any earlier file with this name under
            // Facturas is deleted, then written fresh for the transform.
            if (File.Exists(Application.StartupPath + "\\Facturas\\" + nameFile))
                File.Delete(Application.StartupPath + "\\Facturas\\" + nameFile);

            XmlTextWriter xwriter = new XmlTextWriter(Application.StartupPath + "\\Facturas\\" + nameFile, Encoding.UTF8);
            xwriter.Formatting = Formatting.Indented;

            XmlSerializer serializer = new XmlSerializer(typeof(Schemas.Comprobante));
            serializer.Serialize(xwriter, factura, ns);
            xwriter.Close();


            // The stylesheet reads the ISH complement from the file as it was serialized just
            // above.
            string cadenaOriginal = FacturaUtil.GeneraCadenaOriginal2013(Application.StartupPath + "\\Facturas\\" + nameFile);

            // An empty transform result shows the same warning and returns null, leaving the
            // intermediate file on disk.
            if (string.IsNullOrEmpty(cadenaOriginal))
            {
                XtraMessageBox.Show("No se pudo crear la cadena original consulte a su administrador."
                               , "Notificación"
                               , MessageBoxButtons.OK
                               , MessageBoxIcon.Warning);
                return null;
            }
            else
            {
                // The trimmed text is the exact input to the signature and the value stored on the
                // record.
                cadenaOriginal = cadenaOriginal.Trim();

                if (File.Exists(Application.StartupPath + "\\Facturas\\" + nameFile))
                    File.Delete(Application.StartupPath + "\\Facturas\\" + nameFile);


                // The null guard runs only after earlier code has already used the record in this
                // path.
                if (facturaelectronicaPersistente != null)
                    facturaelectronicaPersistente.CadenaOriginal = cadenaOriginal;

                // The check comes after the original string was stored on the record and the
                // intermediate file deleted.
                if (keyblob == null)
                    throw new Exception("No existe el archivo .key, o este no ha sido cargado a la aplicacion");
                
                // Same cutoff and the same two signing calls as in the first overload.
                DateTime dt = new DateTime(2011, 1, 1);

                if (factura.fecha < dt)
                    factura.sello = Crypto.CreateSignature(cadenaOriginal, keyblob, password);
                else
                    factura.sello = Crypto.CreateSignatureSha1(cadenaOriginal, keyblob, password, Application.StartupPath, null);


                // Runs after signing. A failing rule throws, so the final file is not written and
                // no bytes are returned, while the record already holds CadenaOriginal. This call
                // can also change serie through DepuraString.
                FacturaUtil.ValidaFacturaAnexo20(factura);


                // recuperacion de certificado
                X509Certificate2 certificateInfo = new X509Certificate2();
                // Taken from the active branch, as in the first overload; a null certificate array
                // is passed as it is to Import.
                Byte[] pre = EmpresaSingleton.SucursalActiva.CertificadoDigital;
                certificateInfo.Import(pre);
                factura.certificado = System.Convert.ToBase64String(certificateInfo.GetRawCertData());


                // se va actualizar el sello y el certificado de la factura, por lo que hay que recrearla de nuevo con los cambios
                XmlTextWriter xwriter2 = new XmlTextWriter(Application.StartupPath + "\\Facturas\\" + nameFile, Encoding.UTF8);
                xwriter2.Formatting = Formatting.Indented;

                XmlSerializer serializer2 = new XmlSerializer(typeof(Schemas.Comprobante));
                // The final file is serialized with the same namespace set as the intermediate
                // one, now with sello and certificado filled in.
                serializer2.Serialize(xwriter2, factura, ns);
                xwriter2.Close();


                byte[] s;

                // The retry in the catch repeats the same read once; a second failure escapes.
                try
                {
                    string filename = Application.StartupPath + "\\Facturas\\" + nameFile;
                    s = FileUtil.ReadByteArrayFromFile(filename);
                }
                catch
                {
                    s = FileUtil.ReadByteArrayFromFile(Application.StartupPath + "\\Facturas\\" + nameFile);
                }

                // Returns the bytes of the final XML file under Facturas.
                return s;
            }
        }

        /// <summary>
        /// Same pipeline as the ISH overload, but the complement is the local-withholding element
        /// from AgregaImpuestoLocal2Y5Millar, built from two rates and two amounts.
        /// tieneImpuestosLocales again controls only the namespace declarations. It returns the
        /// final file's bytes, or null after the warning when the original string comes out empty.
        /// </summary>
        public static byte[] CrearFacturaAnexo20(Schemas.Comprobante factura, string nameFile, byte[] keyblob, string password, bool tieneImpuestosLocales, decimal p2Millar, decimal d2Millar, decimal p5Millar, decimal d5Millar, ref FacturaelectronicaXpo facturaelectronicaPersistente)
        {
            // The withholding complement replaces any existing Complemento.Any before the fields
            // are taken and serialized.
            string cadenaImpuestos = FacturaUtil.AgregaImpuestoLocal2Y5Millar(ref factura, p2Millar, d2Millar, p5Millar, d5Millar);

            // Stays null on the early-return path; otherwise it is set by the file read at the
            // end.
            byte[] s = null;

            #region CONVERSIÓN A METODO STRINGS COMPATIBLE CON ESQUEMA

            // The text-field region matches the ISH overload: rfc values and concept unidad are
            // not passed through, and a null parent object only skips its own fields.
            try
            {
                factura.metodoDePago = FacturaUtil.StringAnexo20(factura.metodoDePago);
            }
            catch
            {

            }

            try
            {
                factura.motivoDescuento = FacturaUtil.StringAnexo20(factura.motivoDescuento);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.nombre = FacturaUtil.StringAnexo20(factura.Emisor.nombre);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.calle = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.calle);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.colonia = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.colonia);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.estado = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.estado);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.localidad = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.localidad);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.municipio = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.municipio);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.noExterior = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.noExterior);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.noInterior = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.noInterior);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.pais = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.pais);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.DomicilioFiscal.referencia = FacturaUtil.StringAnexo20(factura.Emisor.DomicilioFiscal.referencia);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.calle = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.calle);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.colonia = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.colonia);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.estado = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.estado);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.localidad = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.localidad);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.municipio = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.municipio);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.noExterior = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.noExterior);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.noInterior = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.noInterior);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.pais = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.pais);
            }
            catch
            {

            }

            try
            {
                factura.Emisor.ExpedidoEn.referencia = FacturaUtil.StringAnexo20(factura.Emisor.ExpedidoEn.referencia);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.nombre = FacturaUtil.StringAnexo20(factura.Receptor.nombre);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.calle = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.calle);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.colonia = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.colonia);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.estado = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.estado);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.localidad = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.localidad);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.municipio = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.municipio);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.noExterior = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.noExterior);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.noInterior = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.noInterior);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.pais = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.pais);
            }
            catch
            {

            }

            try
            {
                factura.Receptor.Domicilio.referencia = FacturaUtil.StringAnexo20(factura.Receptor.Domicilio.referencia);
            }
            catch
            {

            }

            // Only descripcion and noIdentificacion are processed per concept, as in the ISH
            // overload.
            foreach (Schemas.ComprobanteConceptosConcepto concepto in factura.Conceptos)
            {
                try
                {
                    concepto.descripcion = StringAnexo20(concepto.descripcion);
                }
                catch
                {

                }

                try
                {
                    concepto.noIdentificacion = StringAnexo20(concepto.noIdentificacion);
                }
                catch
                {

                }
            }
            #endregion

            // Without the flag the withholding element is still serialized, but its prefix and the
            // xsi prefix are not declared through this set.
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();

            if (tieneImpuestosLocales)
            {
                // The same implocal schema locations as the ISH overload, because both complements
                // use the implocal namespace.
                ns.Add("schemaLocation", "http://www.sat.gob.mx/cfd/2 http://www.sat.gob.mx/sitio_internet/cfd/2/cfdv22.xsd http://www.sat.gob.mx/implocal http://www.sat.gob.mx/sitio_internet/cfd/implocal/implocal.xsd");
                ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                ns.Add("implocal", "http://www.sat.gob.mx/implocal");
            }

            // The intermediate file is recreated from scratch, so a stale file from an earlier run
            // cannot feed the transform.
            if (File.Exists(Application.StartupPath + "\\Facturas\\" + nameFile))
                File.Delete(Application.StartupPath + "\\Facturas\\" + nameFile);

            XmlTextWriter xwriter = new XmlTextWriter(Application.StartupPath + "\\Facturas\\" + nameFile, Encoding.UTF8);
            xwriter.Formatting = Formatting.Indented;

            XmlSerializer serializer = new XmlSerializer(typeof(Schemas.Comprobante));
            serializer.Serialize(xwriter, factura, ns);
            xwriter.Close();

            // The withholding complement is part of the serialized file, so whatever the
            // stylesheet takes from it ends up in the signed string.
            string cadenaOriginal = FacturaUtil.GeneraCadenaOriginal2013(Application.StartupPath + "\\Facturas\\" + nameFile);

            // The early return below leaves s unused and the intermediate file in place.
            if (string.IsNullOrEmpty(cadenaOriginal))
            {
                XtraMessageBox.Show("No se pudo crear la cadena original consulte a su administrador."
                               , "Notificación"
                               , MessageBoxButtons.OK
                               , MessageBoxIcon.Warning);
                return null;
            }
            else
            {
                // Trimmed once, then used both for the signature and for the persistent record.
                cadenaOriginal = cadenaOriginal.Trim();

                if (File.Exists(Application.StartupPath + "\\Facturas\\" + nameFile))
                    File.Delete(Application.StartupPath + "\\Facturas\\" + nameFile);

                if (facturaelectronicaPersistente != null)
                    facturaelectronicaPersistente.CadenaOriginal = cadenaOriginal;

                // Raised after the record was updated and the intermediate file deleted, so the
                // caller gets no file and no bytes.
                if (keyblob == null)
                    throw new Exception("No existe el archivo .key, o este no ha sido cargado a la aplicacion");

                DateTime dt = new DateTime(2011, 1, 1);

                // The same cutoff on the invoice's fecha picks the signing call.
                if (factura.fecha < dt)
                    factura.sello = Crypto.CreateSignature(cadenaOriginal, keyblob, password);
                else
                    factura.sello = Crypto.CreateSignatureSha1(cadenaOriginal, keyblob, password, Application.StartupPath, null);


                // Any failing rule leaves the method here, before the certificate is attached and
                // the final file is written.
                FacturaUtil.ValidaFacturaAnexo20(factura);


                // recuperacion de certificado
                X509Certificate2 certificateInfo = new X509Certificate2();
                // Needs EmpresaSingleton.SucursalActiva to be set; its certificate bytes are
                // imported, and the Base64 of the raw data is stored in certificado.
                Byte[] pre = EmpresaSingleton.SucursalActiva.CertificadoDigital;
                certificateInfo.Import(pre);
                factura.certificado = System.Convert.ToBase64String(certificateInfo.GetRawCertData());


                // se va actualizar el sello y el certificado de la factura, por lo que hay que recrearla de nuevo con los cambios
                XmlTextWriter xwriter2 = new XmlTextWriter(Application.StartupPath + "\\Facturas\\" + nameFile, Encoding.UTF8);
                xwriter2.Formatting = Formatting.Indented;

                XmlSerializer serializer2 = new XmlSerializer(typeof(Schemas.Comprobante));
                // Rewrites the file with the signed invoice under the same name and namespaces.
                // This file remains under Facturas.
                serializer2.Serialize(xwriter2, factura, ns);
                xwriter2.Close();
                
                // One retry with the same path; if the second read fails, the exception propagates
                // and nothing is returned.
                try
                {
                    string filename = Application.StartupPath + "\\Facturas\\" + nameFile;
                    s = FileUtil.ReadByteArrayFromFile(filename);
                }
                catch
                {
                    s = FileUtil.ReadByteArrayFromFile(Application.StartupPath + "\\Facturas\\" + nameFile);
                }
                
            }
            // Returns the bytes read from the final file. The early-return path has already
            // returned null.
            return s;
        }
    }


}
