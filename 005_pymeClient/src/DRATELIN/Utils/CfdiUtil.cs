/*
 * Builds, signs, serializes and reads CFDI 3.2 invoice XML, and maps parsed 3.2 and 3.3
 * comprobantes onto CFD records. CreateFilesXslt must run first: it writes the stylesheets and the
 * xsltproc tool set to a folder, compiles cadenaoriginal_3_2.xslt into the shared Transformv32
 * field and starts a thread that fills the shared Schemas field. ParserFromFacturaElectronica
 * turns business entities into a Comprobante and attaches complements through the Agrega methods,
 * each of which serializes a complement object, reloads it as an XmlElement and appends it to
 * Complemento.Any or Addenda.Any. CrearCFDIXMLV3_2 then derives the cadena original through
 * Transformv32, stores the signature in sello and returns the serialized bytes, which IsValidadXsd
 * checks against Schemas and ValidaSello verifies. The remaining methods pull attributes, the UUID
 * or complements back out of stored XML.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Diagnostics;
using System.Threading;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Linq;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Linq;
using pymeClient.entities.orm.empresarial;
using entities.orm.empresarial;
using entities.orm.empresarial.facturacion;
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClient.entities.orm.empresarial.Facturacion;
using Schemas.CFDI;
using pymeClient.utils;
using Schemas.CFD;
using pymeClientPerformance.utilsStandalone;
using iCrypto;
using pymeClient;
using LandaNia;

namespace DRATELIN.Utils
{
    /// <summary>
    /// Clase que generar XMLS de CFDI versión 3.2
    /// </summary>
    public class CfdiUtil
    {
        // Version 3_2
        public static System.Xml.Xsl.XslCompiledTransform Transformv32;

        // Schemas validator
        public static System.Xml.Schema.XmlSchemaSet Schemas;

        /// <summary>
        /// Dispatches each object in the list to the serializer for its runtime type, so the order
        /// of the list becomes the order of the elements in factura.Complemento.Any. An object of
        /// any other type is passed over without an error, and a null list does nothing.
        /// </summary>
        public static void AgregaComplementosCfdi_V_3_2(LandaNia.Cfdi.v32.Comprobante factura, List<object> complementos)
        {
            // A null list is allowed and means "no extra complements", which is how
            // ParserFromFacturaElectronica calls it when its own optional parameter is left at
            // null.
            if (complementos != null)
            {
                foreach (var c in complementos)
                {
                    // Each check is a separate if rather than an else-if chain; the tested types
                    // are distinct, so an object still reaches at most one of the branches.
                    if (c is LandaNia.Complementos.ServicioParcialConstruccion.v10.parcialesconstruccion)
                    {
                        var cfdiServicioParcial = c as LandaNia.Complementos.ServicioParcialConstruccion.v10.parcialesconstruccion;
                        AgregaComplementoParcialContruccion(factura, cfdiServicioParcial);
                    }

                    if (c is LandaNia.Complementos.Ine.v10.INE)
                    {
                        var cfdiIne10 = c as LandaNia.Complementos.Ine.v10.INE;
                        AgregaComplementoIne10(factura, cfdiIne10);
                    }

                    // INE 1.1 is attached through the shared ComplementosCfdiUtil helper, while
                    // INE 1.0 uses the local AgregaComplementoIne10; both end in the same
                    // AddComplementoXmlElement call.
                    if (c is LandaNia.Complementos.Ine.v11.INE)
                    {
                        var cfdiIne11 = c as LandaNia.Complementos.Ine.v11.INE;
                        LandaNia.Utils.ComplementosCfdiUtil.AgregaComplementoIne11(factura, cfdiIne11);
                    }

                    if (c is LandaNia.Complementos.LeyendasFiscales.v10.LeyendasFiscales)
                    {
                        var cfdiLeyendasFiscales10 = c as LandaNia.Complementos.LeyendasFiscales.v10.LeyendasFiscales;
                        AgregaComplementoLeyendasFiscales(factura, cfdiLeyendasFiscales10);
                    }

                    // Only payroll complements of the 1.2 type are recognized here; the 1.1
                    // payroll complement is built separately by AgregaComplementoNomina from the
                    // FacturaElectronica entity.
                    if (c is Schemas.CFDI.Version12.Nomina)
                    {
                        var cfdiNomina12 = c as Schemas.CFDI.Version12.Nomina;
                        AgregaComplementoNomina12(factura, cfdiNomina12);
                    }
                }
            }
        }

        /// <summary>
        /// Only AddendaADO objects are recognized; each of them ends up as two sibling elements in
        /// the addenda, a proveedor element followed by an addenda element. A null list does
        /// nothing.
        /// </summary>
        public static void AgregaAddendasCfdi_V_3_2(LandaNia.Cfdi.v32.Comprobante factura, List<object> addendas)
        {
            if (addendas != null)
            {
                foreach (var c in addendas)
                {
                    if (c is LandaNia.Addendas.AddendaADO)
                    {
                        var cfdiAddendaAdo = c as LandaNia.Addendas.AddendaADO;
                        AgregaAddendaAdo(factura, cfdiAddendaAdo);
                    }
                }
            }
        }

        /// <summary>
        /// Appends one element to factura.Addenda.Any, creating the addenda with a one-element
        /// array the first time. Order is preserved: with two elements already present, a new array
        /// of length 3 is made, positions 0 and 1 are copied and the new element goes to position
        /// 2.
        /// </summary>
        private static void AddAddendaXmlElement(LandaNia.Cfdi.v32.Comprobante factura, XmlElement element)
        {
            // When Addenda already exists, its Any array is expected to be non-null, since the
            // else branch reads its Length.
            if (factura.Addenda == null)
            {
                factura.Addenda = new LandaNia.Cfdi.v32.ComprobanteAddenda();
                factura.Addenda.Any = new System.Xml.XmlElement[1];
                factura.Addenda.Any[0] = element;
            }
            else
            {
                // Arrays cannot grow, so every append allocates a new array one longer and copies
                // the old entries across before writing the new element at the last index.
                var elements = factura.Addenda.Any;
                factura.Addenda.Any = new System.Xml.XmlElement[elements.Length + 1];
                for (int cSe = 0; cSe < elements.Length; cSe++)
                    factura.Addenda.Any[cSe] = elements[cSe];
                factura.Addenda.Any[factura.Addenda.Any.Length - 1] = element;
            }
        }

        /// <summary>
        /// Serializes the construction-service complement to an in-memory XML stream, loads that
        /// stream into an XmlDocument to obtain an XmlElement, and hands the root element to
        /// AddComplementoXmlElement for appending to the comprobante.
        /// </summary>
        private static void AgregaComplementoParcialContruccion(LandaNia.Cfdi.v32.Comprobante factura, LandaNia.Complementos.ServicioParcialConstruccion.v10.parcialesconstruccion complementoParcialConstruccion)
        {
            // The prefixes registered here decide how the root element is written: servicioparcial
            // is bound to the complement namespace and xsi to the schema-instance namespace.
            XmlSerializerNamespaces cNs = new XmlSerializerNamespaces();
            cNs.Add("servicioparcial", "http://www.sat.gob.mx/servicioparcialconstruccion");
            // Registered as a namespace prefix, this entry is written as an xmlns:schemaLocation
            // declaration on the root, not as an xsi:schemaLocation attribute; the INE 1.0 and
            // LeyendasFiscales methods add a real attribute after loading instead.
            cNs.Add("schemaLocation", "http://www.sat.gob.mx/servicioparcialconstruccion http://www.sat.gob.mx/sitio_internet/cfd/servicioparcialconstruccion/servicioparcialconstruccion.xsd");
            cNs.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

            // The serializer writes into this stream through an indented UTF-8 XmlTextWriter; the
            // stream is then read back rather than turned into a string.
            MemoryStream cMs = new MemoryStream();
            XmlTextWriter cTw = new XmlTextWriter(cMs, Encoding.UTF8);
            cTw.Formatting = Formatting.Indented;

            XmlSerializer cSr = new XmlSerializer(typeof(LandaNia.Complementos.ServicioParcialConstruccion.v10.parcialesconstruccion));
            cSr.Serialize(cTw, complementoParcialConstruccion, cNs);

            XmlDocument Xcfdi = new XmlDocument();
            // Serialization leaves the stream position at its end, so it must be rewound before
            // XmlDocument.Load reads it, otherwise Load would find no content.
            cMs.Seek(0, SeekOrigin.Begin);
            Xcfdi.Load(cMs);
            cMs.Close();
            cTw.Close();
            cMs.Close();

            // Only the root element is passed on; it still belongs to Xcfdi, which stays reachable
            // through it after this method returns.
            LandaNia.Utils.ComplementosCfdiUtil.AddComplementoXmlElement(factura, Xcfdi.DocumentElement);
        }

        /// <summary>
        /// Same serialize-and-reload path as the other complements, but the xsi:schemaLocation
        /// attribute is added to the loaded root afterwards, so the output carries a real attribute
        /// rather than a prefix declaration.
        /// </summary>
        private static void AgregaComplementoIne10(LandaNia.Cfdi.v32.Comprobante factura, LandaNia.Complementos.Ine.v10.INE complementoIne)
        {
            XmlSerializerNamespaces cNs = new XmlSerializerNamespaces();
            cNs.Add("ine", "http://www.sat.gob.mx/ine");

            MemoryStream cMs = new MemoryStream();
            XmlTextWriter cTw = new XmlTextWriter(cMs, Encoding.UTF8);
            cTw.Formatting = Formatting.Indented;

            XmlSerializer cSr = new XmlSerializer(typeof(LandaNia.Complementos.Ine.v10.INE));
            cSr.Serialize(cTw, complementoIne, cNs);

            XmlDocument Xcfdi = new XmlDocument();
            cMs.Seek(0, SeekOrigin.Begin);
            Xcfdi.Load(cMs);

            // The attribute is created by the same XmlDocument that owns the root, which is
            // required for Attributes.Append to accept it.
            XmlAttribute schemaLocation = Xcfdi.CreateAttribute("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
            schemaLocation.Value = "http://www.sat.gob.mx/ine http://www.sat.gob.mx/sitio_internet/cfd/ine/ine10.xsd";
            // The element is appended to the comprobante only when the loaded document has a root;
            // with no root nothing is attached and the method returns silently.
            if (Xcfdi.DocumentElement != null)
            {
                Xcfdi.DocumentElement.Attributes.Append(schemaLocation);
                cMs.Close();
                cTw.Close();
                cMs.Close();

                LandaNia.Utils.ComplementosCfdiUtil.AddComplementoXmlElement(factura, Xcfdi.DocumentElement);
            }
        }

        /// <summary>
        /// Serializes the fiscal-legends complement with the leyendasFisc prefix, then adds
        /// xsi:schemaLocation to the loaded root before appending it, following the same steps as
        /// AgregaComplementoIne10.
        /// </summary>
        private static void AgregaComplementoLeyendasFiscales(LandaNia.Cfdi.v32.Comprobante factura, LandaNia.Complementos.LeyendasFiscales.v10.LeyendasFiscales complementoLeyendasFiscales)
        {
            XmlSerializerNamespaces cNs = new XmlSerializerNamespaces();
            cNs.Add("leyendasFisc", "http://www.sat.gob.mx/leyendasFiscales");

            MemoryStream cMs = new MemoryStream();
            XmlTextWriter cTw = new XmlTextWriter(cMs, Encoding.UTF8);
            cTw.Formatting = Formatting.Indented;

            XmlSerializer cSr = new XmlSerializer(typeof(LandaNia.Complementos.LeyendasFiscales.v10.LeyendasFiscales));
            cSr.Serialize(cTw, complementoLeyendasFiscales, cNs);

            XmlDocument Xcfdi = new XmlDocument();
            cMs.Seek(0, SeekOrigin.Begin);
            Xcfdi.Load(cMs);

            // The schemaLocation value pairs the complement namespace with the location of its
            // XSD, separated by a space, as the xsi:schemaLocation format requires.
            XmlAttribute schemaLocation = Xcfdi.CreateAttribute("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
            schemaLocation.Value = "http://www.sat.gob.mx/leyendasFiscales http://www.sat.gob.mx/sitio_internet/cfd/leyendasFiscales/leyendasFisc.xsd";
            if (Xcfdi.DocumentElement != null)
            {
                Xcfdi.DocumentElement.Attributes.Append(schemaLocation);
                cMs.Close();
                cTw.Close();
                cMs.Close();

                LandaNia.Utils.ComplementosCfdiUtil.AddComplementoXmlElement(factura, Xcfdi.DocumentElement);
            }
        }

        /// <summary>
        /// Produces two addenda elements from one AddendaADO: addenda.proveedor is serialized and
        /// appended first, then addenda.addenda, so they appear in that order in Addenda.Any.
        /// </summary>
        private static void AgregaAddendaAdo(LandaNia.Cfdi.v32.Comprobante factura, LandaNia.Addendas.AddendaADO addenda)
        {
            #region Proveedor
            XmlSerializerNamespaces cNs = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding its
            // default xmlns:xsi and xmlns:xsd declarations to the root element.
            cNs.Add("", "");

            MemoryStream cMs = new MemoryStream();
            XmlTextWriter cTw = new XmlTextWriter(cMs, Encoding.UTF8);
            cTw.Formatting = Formatting.Indented;

            // The serializer is built with an empty default namespace, so the Proveedor element is
            // written without a namespace of its own.
            XmlSerializer cSr = new XmlSerializer(typeof(LandaNia.Addendas.Proveedor), "");
            cSr.Serialize(cTw, addenda.proveedor, cNs);

            XmlDocument Xcfdi = new XmlDocument();
            cMs.Seek(0, SeekOrigin.Begin);
            Xcfdi.Load(cMs);
            cMs.Close();
            cTw.Close();
            cMs.Close();

            // The first call creates factura.Addenda if it is missing; the second call below then
            // grows the same array to two entries.
            AddAddendaXmlElement(factura, Xcfdi.DocumentElement);
            #endregion
            #region Addenda
            // Fresh namespaces, stream, writer and document are created for the second element, so
            // nothing from the Proveedor serialization leaks into it.
            cNs = new XmlSerializerNamespaces();
            cNs.Add("", "");

            cMs = new MemoryStream();
            cTw = new XmlTextWriter(cMs, Encoding.UTF8);
            cTw.Formatting = Formatting.Indented;

            // The Addenda part is serialized with the same empty default namespace as the
            // Proveedor part.
            cSr = new XmlSerializer(typeof(LandaNia.Addendas.Addenda), "");
            cSr.Serialize(cTw, addenda.addenda, cNs);

            Xcfdi = new XmlDocument();
            cMs.Seek(0, SeekOrigin.Begin);
            Xcfdi.Load(cMs);
            cMs.Close();
            cTw.Close();
            cMs.Close();

            // Appended after the Proveedor element, so a comprobante that had no addenda ends up
            // with exactly these two elements.
            AddAddendaXmlElement(factura, Xcfdi.DocumentElement);
            #endregion
        }

        /// <summary>
        /// Genera el CFDI del comprobante proporcionado
        /// </summary>
        public static byte[] CrearCFDIXMLV3_2(
            LandaNia.Cfdi.v32.Comprobante factura,
            string nameFile,
            byte[] keySelloDigital,
            string passwordSelloDigital,
            bool tieneImpuestosLocales,
            decimal porcentajeImpuestoHospedaje,
            decimal importeImpuestoHospedaje,
            decimal porcentajeDosMillar,
            decimal importeDosMillar,
            decimal porcentajeCincoMillar,
            decimal importeCincoMillar,
            bool isReciboDonativos,
            string noAutorizacion,
            DateTime fechaAutorizacion,
            string leyendaDonativos,
            string applicationStartupPath
            )
        {
            // Inicializando variables
            byte[] cfdiBytes = null;

            // Obteniendo la cadena original
            string cadenaOriginal = GeneraCadenaOriginalCFDIV3_2(factura, applicationStartupPath);
            // The cadena original has already been produced by the time this check runs, so a
            // missing key still costs one XSLT transformation before the exception.
            if (keySelloDigital == null)
            {
                throw new Exception("No existe el archivo .key, o este no ha sido cargado a la aplicacion");
            }

            // Chooses the signing routine by the comprobante date. A fecha of 2010-12-31T23:59:59
            // goes to CreateSignature; 2011-01-01T00:00:00 is not earlier than the limit and goes
            // to CreateSignatureSha1.
            var limitDate = new DateTime(2011, 1, 1);
            if (factura.fecha < limitDate)
            {
                // Exceptions from this branch propagate to the caller directly, without the
                // logging the other branch does.
                factura.sello = Crypto.CreateSignature(cadenaOriginal, keySelloDigital,
                    passwordSelloDigital);
            }
            else
            {
                try
                {
                    // This routine also receives the startup path and a logging callback, unlike
                    // the older branch, which gets only the string, the key and the password.
                    factura.sello = Crypto.CreateSignatureSha1(
                        cadenaOriginal,
                        keySelloDigital,
                        passwordSelloDigital,
                        applicationStartupPath,
                        EmpresaSingleton.ReportErrorInLogSingle);
                    // An empty signature is turned into an exception so that it goes through the
                    // same catch block, and is logged, like any other signing error.
                    if (string.IsNullOrEmpty(factura.sello))
                        throw new Exception("No existe sello");
                }
                catch (Exception e)
                {
                    // A signing failure is logged and rethrown, so that, as in the pre-2011 branch,
                    // it reaches the caller and no unsigned document is serialized.
                    EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.ERROR, "0", e.Message, e);
                    // A bare throw keeps the original stack trace of the signing exception, which
                    // throw e would replace.
                    throw;
                }
            }



            // Serlializando el objeto
            XmlSerializer cSr = null;
            // sello has been set on factura by now, so the serialized XML below contains the
            // signature; the cadena original above was computed before it was assigned.
            XmlTextWriter cTw = null;
            MemoryStream cMs = new MemoryStream();
            XmlSerializerNamespaces cNs = new XmlSerializerNamespaces();
            // Only the cfdi prefix is registered here; xsi:schemaLocation is added as a real
            // attribute after the document is loaded.
            cNs.Add("cfdi", "http://www.sat.gob.mx/cfd/3");

            cTw = new XmlTextWriter(cMs, Encoding.UTF8);
            cTw.Formatting = Formatting.Indented;

            // A new XmlSerializer is built on every call for the Comprobante type.
            cSr = new XmlSerializer(typeof(LandaNia.Cfdi.v32.Comprobante));
            cSr.Serialize(cTw, factura, cNs);

            XmlDocument Xcfdi = new XmlDocument();
            cMs.Seek(0, SeekOrigin.Begin);
            // The stream is rewound first because serialization leaves its position at the end.
            Xcfdi.Load(cMs);

            // The value pairs the CFDI 3 namespace with the location of cfdv32.xsd, separated by a
            // space.
            XmlAttribute schemaLocation = Xcfdi.CreateAttribute("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
            schemaLocation.Value = "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd";
            // With no root element the method returns null instead of bytes, so callers must
            // handle a null result.
            if (Xcfdi.DocumentElement != null)
            {
                Xcfdi.DocumentElement.Attributes.Append(schemaLocation);
                // cMs now points to a new stream, and the returned bytes come from Xcfdi.Save, so
                // they include the schemaLocation attribute added above; the serializer's own
                // output is not what is returned.
                cMs = new MemoryStream();
                Xcfdi.Save(cMs);
                cfdiBytes = cMs.ToArray();
                cTw.Close();
                cMs.Close();
            }
            // Holds the full signed XML, or null when the loaded document had no root.
            return cfdiBytes;
        }

        /// <summary>
        /// Validates XML bytes against the shared Schemas set and returns true only when no
        /// validation event fired. Every event's message is collected one per line into messages;
        /// the handler does not look at severity, so warnings count as failures too.
        /// </summary>
        public static bool IsValidadXsd(byte[] cfdiBytes, ref string messages)
        {
            bool centinela = true;
            string response = ""; //init message
            // Schemas is filled by CreateSchemasXsdNomina12 on the thread started in
            // CreateFilesXslt, so calling this before that finishes, or after loading failed,
            // takes the else branch and returns false.
            if (Schemas != null)
            {
                // The bytes must be well-formed XML; XDocument.Load throws on anything else and
                // the exception is not caught here.
                using (var ms = new MemoryStream(cfdiBytes))
                {
                    XDocument xdoc = XDocument.Load(ms);
                    // The callback runs once per validation event, appending its message and
                    // clearing centinela; validation goes on after the first event, so all
                    // problems are reported together.
                    xdoc.Validate(Schemas, (o, e) =>
                    {
                        response += e.Message + Environment.NewLine;
                        centinela = false;
                    });
                    ms.Close();
                }
            }
            else
            {
                centinela = false;
                response = "No fue posible cargar las reglas XSD desde el sitio del SAT para poder validar el comprobante, intente más tarde.";
            }
            // messages is always overwritten: empty when the document is valid, the event list
            // when invalid, or the fixed unavailable-rules message when Schemas is null.
            messages = response;

            return centinela;
        }

        /// <summary>
        /// Serializes the comprobante as it stands, without computing the cadena original or
        /// signing, and adds xsi:schemaLocation the same way CrearCFDIXMLV3_2 does; whatever sello
        /// is already set goes out unchanged.
        /// </summary>
        public static byte[] SerializaComprobante(
            LandaNia.Cfdi.v32.Comprobante factura,
            string applicationStartupPath
            )
        {
            // Inicializando variables
            byte[] cfdiBytes = null;

            // Serlializando el objeto
            XmlSerializer cSr = null;
            XmlTextWriter cTw = null;
            MemoryStream cMs = new MemoryStream();
            XmlSerializerNamespaces cNs = new XmlSerializerNamespaces();
            // Only the cfdi prefix is declared up front; the schemaLocation attribute is appended
            // after loading.
            cNs.Add("cfdi", "http://www.sat.gob.mx/cfd/3");

            cTw = new XmlTextWriter(cMs, Encoding.UTF8);
            cTw.Formatting = Formatting.Indented;

            cSr = new XmlSerializer(typeof(LandaNia.Cfdi.v32.Comprobante));
            cSr.Serialize(cTw, factura, cNs);

            XmlDocument Xcfdi = new XmlDocument();
            cMs.Seek(0, SeekOrigin.Begin);
            Xcfdi.Load(cMs);

            XmlAttribute schemaLocation = Xcfdi.CreateAttribute("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
            schemaLocation.Value = "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd";
            // Returns null when the loaded document has no root, matching CrearCFDIXMLV3_2.
            if (Xcfdi.DocumentElement != null)
            {
                Xcfdi.DocumentElement.Attributes.Append(schemaLocation);
                cMs = new MemoryStream();
                Xcfdi.Save(cMs);
                cfdiBytes = cMs.ToArray();
                cTw.Close();
                cMs.Close();
            }
            return cfdiBytes;
        }

        /// <summary>
        /// Retorna la cadena original junto a un objeto xml que representa el comprobante serializado
        /// </summary>
        public static string GeneraCadenaOriginalCFDIV3_2(LandaNia.Cfdi.v32.Comprobante comprobante, string applicationStartupPath)
        {
            // Serializes the comprobante, loads it into an XmlDocument and runs the compiled
            // Transformv32 stylesheet over it to get the cadena original as text. Transformv32 is
            // only set by CreateFilesXslt, so that method must have run first; otherwise the
            // Transform call fails on a null reference.
            string cadenaOriginalXML = string.Empty;

            XmlSerializerNamespaces cNs = new XmlSerializerNamespaces();
            XmlSerializer cSr = null;
            XmlTextWriter cTw = null;

            // The three prefixes match those written by ToArray, so the stylesheet sees the same
            // namespace declarations as the stored XML.
            cNs.Add("cfdi", "http://www.sat.gob.mx/cfd/3");
            // This entry becomes an xmlns:schemaLocation declaration, not an attribute; it changes
            // no element or attribute the transform reads by name.
            cNs.Add("schemaLocation", "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd");
            cNs.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            MemoryStream cMs = new MemoryStream();
            cTw = new XmlTextWriter(cMs, Encoding.UTF8);
            cTw.Formatting = Formatting.Indented;

            cSr = new XmlSerializer(typeof(LandaNia.Cfdi.v32.Comprobante));
            cSr.Serialize(cTw, comprobante, cNs);
            XmlDocument Xcfdi = new XmlDocument();

            cMs.Seek(0, SeekOrigin.Begin);
            Xcfdi.Load(cMs);

            MemoryStream ms = new MemoryStream();
            // The transform reads the in-memory XmlDocument and writes its text output into ms; no
            // argument list is passed to the stylesheet.
            Transformv32.Transform(Xcfdi, null, ms);
            // The output stream is rewound before reading, otherwise ReadToEnd would return an
            // empty string.
            ms.Position = 0;
            System.IO.StreamReader reader = new StreamReader(ms);
            // The XSLT output comes back entity-escaped, and the signed string must hold the
            // literal characters. For example, "A&amp;B" becomes "A&B".
            cadenaOriginalXML = LimpiaCadenaOriginal(reader.ReadToEnd());
            ms.Close();
            reader.Close();
            cTw.Close();
            cMs.Close();

            return cadenaOriginalXML;
        }

        /// <summary>
        /// Produces the cadena original with the external xsltproc.exe instead of Transformv32: the
        /// XML bytes are written to a temporary file, the tool runs over it with
        /// cadenaoriginal_3_2.xslt, and its standard output is returned. Returns an empty string
        /// when the temporary file is not found after writing.
        /// </summary>
        public static string GeneraCadenaOriginalXslProc(string currentPath, byte[] cfdBytes)
        {
            // The file name is a new GUID plus ".xml", joined to currentPath by plain
            // concatenation, so currentPath is expected to end with a directory separator.
            string tmpFilePath = currentPath + Guid.NewGuid().ToString() + ".xml";
            File.WriteAllBytes(tmpFilePath, cfdBytes);
            string cadenaOriginal = string.Empty;
            // The executable is looked up in the same folder that CreateFilesXslt wrote it to, and
            // the same folder is used as the working directory below.
            string xsltPath = currentPath + "\\xsltproc.exe ";
            if (File.Exists(tmpFilePath))
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = xsltPath;
                p.StartInfo.WorkingDirectory = currentPath;
                // The stylesheet is named relative to the working directory, so
                // cadenaoriginal_3_2.xslt must sit in currentPath; the data file path is quoted so
                // paths containing spaces stay one argument.
                p.StartInfo.Arguments = string.Format("{0} {1}", "cadenaoriginal_3_2.xslt", "\"" + tmpFilePath + "\"");
                // Both output streams are decoded as UTF-8, so non-ASCII characters in the cadena
                // come back as the same characters that were signed.
                p.StartInfo.StandardOutputEncoding = Encoding.UTF8;
                p.StartInfo.StandardErrorEncoding = Encoding.UTF8;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.StartInfo.ErrorDialog = false;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.RedirectStandardError = true;
                // UseShellExecute must be false for standard output and error redirection to work.
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.Start();
                // ReadToEnd blocks until the tool closes its standard output, which is what makes
                // the whole output available before the temporary file is removed.
                cadenaOriginal = p.StandardOutput.ReadToEnd();
                // The temporary file is removed only after the output has been read; an exception
                // before this point leaves it on disk.
                File.Delete(tmpFilePath);
            }

            return cadenaOriginal;
        }

        /// <summary>
        /// Builds the shared Schemas set once, adding the CFDI 3.2 schema, payroll 1.2, and the
        /// catalog and data-type schemas they refer to. Each XSD is taken from a local file when
        /// present and otherwise fetched from its SAT URL.
        /// </summary>
        public static void CreateSchemasXsdNomina12()
        {
            // The null check makes repeated calls cheap and lets a later call retry after a
            // failure, since failures set Schemas back to null.
            if (Schemas == null)
            {
                try
                {
                    Schemas = new System.Xml.Schema.XmlSchemaSet();
                    // File.Exists and Schemas.Add resolve these bare names against the process
                    // working directory, not the folder that CreateFilesXslt writes to.
                    if (File.Exists("cfdv32.xsd")) Schemas.Add("http://www.sat.gob.mx/cfd/3", "cfdv32.xsd");
                    else Schemas.Add("http://www.sat.gob.mx/cfd/3", "http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd");
                    if (File.Exists("nomina12.xsd")) Schemas.Add("http://www.sat.gob.mx/nomina12", "nomina12.xsd");
                    else Schemas.Add("http://www.sat.gob.mx/nomina12", "http://www.sat.gob.mx/sitio_internet/cfd/nomina/nomina12.xsd");
                    if (File.Exists("catCFDI.xsd")) Schemas.Add("http://www.sat.gob.mx/sitio_internet/cfd/catalogos", "catCFDI.xsd");
                    else Schemas.Add("http://www.sat.gob.mx/sitio_internet/cfd/catalogos", "http://www.sat.gob.mx/sitio_internet/cfd/catalogos/catCFDI.xsd");
                    if (File.Exists("tdCFDI.xsd")) Schemas.Add("http://www.sat.gob.mx/sitio_internet/cfd/tipoDatos/tdCFDI", "tdCFDI.xsd");
                    else Schemas.Add("http://www.sat.gob.mx/sitio_internet/cfd/tipoDatos/tdCFDI", "http://www.sat.gob.mx/sitio_internet/cfd/tipoDatos/tdCFDI/tdCFDI.xsd");
                    if (File.Exists("catNomina.xsd")) Schemas.Add("http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina", "catNomina.xsd");
                    else Schemas.Add("http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina", "http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina/catNomina.xsd");
                }
                catch (Exception exception)
                {
                    // Clearing the field makes IsValidadXsd report the rules as unavailable
                    // instead of validating against a partly loaded set.
                    Schemas = null;
                    ExceptionUtilKernel.HandleKernelException(exception, true, true, false);
                }
            }
        }

        /// <summary>
        /// Crea el archivo xslt
        /// </summary>
        public static void CreateFilesXslt(string path)
        {
            // Writes every embedded stylesheet and the xsltproc tool set into path, overwriting
            // existing files on every call, then compiles the main stylesheet and starts schema
            // loading the first time only. path is joined to file names by plain concatenation, so
            // it must end with a directory separator.
            try
            {
                #region Sat
                // The folder is created if missing; File.WriteAllText does not create directories
                // itself.
                if (!Directory.Exists(path)) Directory.CreateDirectory(path);
                // The main stylesheet and the complement stylesheets are written to the same
                // folder, so any relative include in the main sheet resolves to these copies when
                // Transformv32 loads it from there.
                File.WriteAllText(path + "cadenaoriginal_3_2.xslt", RecursosSat.cadenaoriginal_3_2, Encoding.UTF8);
                File.WriteAllText(path + "aerolineas.xslt", RecursosSat.aerolineas, Encoding.UTF8);
                File.WriteAllText(path + "cfdiregistrofiscal.xslt", RecursosSat.cfdiregistrofiscal, Encoding.UTF8);
                File.WriteAllText(path + "consumodecombustibles.xslt", RecursosSat.consumodecombustibles, Encoding.UTF8);
                File.WriteAllText(path + "detallista.xslt", RecursosSat.detallista, Encoding.UTF8);
                File.WriteAllText(path + "divisas.xslt", RecursosSat.divisas, Encoding.UTF8);
                File.WriteAllText(path + "donat11.xslt", RecursosSat.donat111, Encoding.UTF8);
                File.WriteAllText(path + "ecb.xslt", RecursosSat.ecb, Encoding.UTF8);
                File.WriteAllText(path + "ecc.xslt", RecursosSat.ecc, Encoding.UTF8);
                File.WriteAllText(path + "iedu.xslt", RecursosSat.iedu, Encoding.UTF8);
                File.WriteAllText(path + "implocal.xslt", RecursosSat.implocal1, Encoding.UTF8);
                File.WriteAllText(path + "leyendasFisc.xslt", RecursosSat.leyendasFisc, Encoding.UTF8);
                File.WriteAllText(path + "nomina11.xslt", RecursosSat.nomina111, Encoding.UTF8);
                File.WriteAllText(path + "notariospublicos.xslt", RecursosSat.notariospublicos, Encoding.UTF8);
                File.WriteAllText(path + "certificadodedestruccion.xslt", RecursosSat.certificadodedestruccion, Encoding.UTF8);
                File.WriteAllText(path + "pagoenespecie.xslt", RecursosSat.pagoenespecie, Encoding.UTF8);
                File.WriteAllText(path + "pfic.xslt", RecursosSat.pfic, Encoding.UTF8);
                File.WriteAllText(path + "psgecfd.xslt", RecursosSat.psgecfd, Encoding.UTF8);
                File.WriteAllText(path + "servicioparcialconstruccion.xslt", RecursosSat.servicioparcialconstruccion, Encoding.UTF8);
                File.WriteAllText(path + "spei.xslt", RecursosSat.spei, Encoding.UTF8);
                File.WriteAllText(path + "terceros11.xslt", RecursosSat.terceros11, Encoding.UTF8);
                File.WriteAllText(path + "TuristaPasajeroExtranjero.xslt", RecursosSat.TuristaPasajeroExtranjero, Encoding.UTF8);
                File.WriteAllText(path + "utilerias.xslt", RecursosSat.utilerias, Encoding.UTF8);
                File.WriteAllText(path + "valesdedespensa.xslt", RecursosSat.valesdedespensa, Encoding.UTF8);
                File.WriteAllText(path + "vehiculousado.xslt", RecursosSat.vehiculousado, Encoding.UTF8);
                File.WriteAllText(path + "ventavehiculos11.xslt", RecursosSat.ventavehiculos11, Encoding.UTF8);
                #endregion

                #region LibreriasXsltProc
                // The native libraries and xsltproc.exe go into the same folder;
                // GeneraCadenaOriginalXslProc uses that folder as both the executable location and
                // the working directory, so both methods must be given the same path.
                File.WriteAllBytes(path + "iconv.dll", RecursosDrateLin.iconv);
                File.WriteAllBytes(path + "libexslt.dll", RecursosDrateLin.libexslt);
                File.WriteAllBytes(path + "libxml2.dll", RecursosDrateLin.libxml2);
                File.WriteAllBytes(path + "libxslt.dll", RecursosDrateLin.libxslt);
                File.WriteAllBytes(path + "xsltproc.exe", RecursosDrateLin.xsltproc);
                File.WriteAllBytes(path + "zlib1.dll", RecursosDrateLin.zlib1);
                #endregion

                // These further complement stylesheets are written outside the regions above but
                // to the same folder.
                File.WriteAllText(path + "ine10.xslt", RecursosSat.ine10, Encoding.UTF8);
                File.WriteAllText(path + "ine11.xslt", RecursosSat.ine11, Encoding.UTF8);
                File.WriteAllText(path + "nomina12.xslt", RecursosSat.nomina12, Encoding.UTF8);
                File.WriteAllText(path + "ComercioExterior10.xslt", RecursosSat.ComercioExterior10, Encoding.UTF8);
                File.WriteAllText(path + "renovacionysustitucionvehiculos.xslt", RecursosSat.renovacionysustitucionvehiculos, Encoding.UTF8);
                File.WriteAllText(path + "obrasarteantiguedades.xslt", RecursosSat.obrasarteantiguedades, Encoding.UTF8);
                File.WriteAllText(path + "AcreditamientoIEPS10.xslt", RecursosSat.AcreditamientoIEPS10, Encoding.UTF8);
                File.WriteAllText(path + "ecc11.xslt", RecursosSat.ecc11, Encoding.UTF8);

                // Compilation and schema loading happen only while Transformv32 is null, so later
                // calls refresh the files on disk but keep the stylesheet already compiled in
                // memory.
                if (Transformv32 == null)
                {
                    Transformv32 = new System.Xml.Xsl.XslCompiledTransform();
                    // Load the style sheet.
                    Transformv32.Load(path + "cadenaoriginal_3_2.xslt");

                    // Schema loading may download XSDs, so it runs on its own thread and this
                    // method returns without waiting. A new Thread is a foreground thread by
                    // default, so the process stays alive until loading finishes.
                    Thread thread = new Thread(CreateSchemasXsdNomina12);
                    thread.Start();
                }
            }
            catch (Exception e)
            {
                // Any failure while writing files or compiling is reported through the kernel
                // exception handler and not rethrown, so callers cannot tell from the return that
                // setup failed.
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
        }

        /// <summary>
        /// Undoes the five predefined XML entities in the XSLT output. Numeric character references
        /// such as &amp;#38; are left as they are, and unlike ReverseStringAnexo20 no trimming is
        /// done.
        /// </summary>
        private static string LimpiaCadenaOriginal(string cadenaOriginal)
        {
            // "&amp;" is replaced first, so a doubly escaped "&amp;lt;" becomes "&lt;" and then
            // "<". Reordering these replacements changes what a doubly escaped input turns into.
            cadenaOriginal = cadenaOriginal.Replace("&amp;", "&");
            cadenaOriginal = cadenaOriginal.Replace("&quot;", "\"");
            cadenaOriginal = cadenaOriginal.Replace("&lt;", "<");
            cadenaOriginal = cadenaOriginal.Replace("&gt;", ">");
            cadenaOriginal = cadenaOriginal.Replace("&apos;", "'");
            return cadenaOriginal;
        }

        /// <summary>
        /// Agrega al comprobante el complemento de donatarias.
        /// </summary>
        public static void AgregaComplementoDonatariasCfdi(LandaNia.Cfdi.v32.Comprobante factura, string noAutorizacion, DateTime fechaAutorizacion, string leyenda)
        {
            // The donation complement is added only when an authorization number is given and the
            // comprobante is of type egreso; an ingreso comprobante gets nothing even when a
            // number is present.
            if (!string.IsNullOrEmpty(noAutorizacion))
                if (factura.tipoDeComprobante ==
                       LandaNia.Cfdi.v32.ComprobanteTipoDeComprobante.egreso)
                {
                    LandaNia.Complementos.Donatarias.v11.Donatarias cDon = new LandaNia.Complementos.Donatarias.v11.Donatarias();
                    // The version is always written as 1.1, and the authorization date and legend
                    // are passed through unchanged.
                    cDon.version = "1.1";
                    cDon.noAutorizacion = noAutorizacion;
                    cDon.fechaAutorizacion = fechaAutorizacion;
                    cDon.leyenda = leyenda;

                    XmlSerializerNamespaces cNs = new XmlSerializerNamespaces();
                    cNs.Add("donat", "http://www.sat.gob.mx/donat");
                    // As elsewhere, schemaLocation is registered as a namespace prefix, so it
                    // appears as an xmlns:schemaLocation declaration on the donat root.
                    cNs.Add("schemaLocation", "http://www.sat.gob.mx/donat http://www.sat.gob.mx/sitio_internet/cfd/donat/donat11.xsd");
                    cNs.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

                    MemoryStream cMs = new MemoryStream();
                    XmlTextWriter cTw = new XmlTextWriter(cMs, Encoding.UTF8);
                    cTw.Formatting = Formatting.Indented;

                    XmlSerializer cSr = new XmlSerializer(typeof(LandaNia.Complementos.Donatarias.v11.Donatarias));
                    cSr.Serialize(cTw, cDon, cNs);

                    XmlDocument Xcfdi = new XmlDocument();
                    cMs.Seek(0, SeekOrigin.Begin);
                    Xcfdi.Load(cMs);
                    cMs.Close();
                    cTw.Close();
                    cMs.Close();

                    // Appends to Complemento.Any by hand with the same grow-by-one copy as
                    // AddAddendaXmlElement, creating the complement container with a one-element
                    // array when it is missing.
                    if (factura.Complemento == null)
                    {
                        factura.Complemento = new LandaNia.Cfdi.v32.ComprobanteComplemento();
                        factura.Complemento.Any = new System.Xml.XmlElement[1];
                        factura.Complemento.Any[0] = Xcfdi.DocumentElement;
                    }
                    else
                    {
                        // When Complemento exists its Any array must be non-null, because its
                        // Length is read here.
                        var elements = factura.Complemento.Any;
                        factura.Complemento.Any = new System.Xml.XmlElement[elements.Length + 1];
                        for (int cSe = 0; cSe < elements.Length; cSe++)
                            factura.Complemento.Any[cSe] = elements[cSe];
                        factura.Complemento.Any[factura.Complemento.Any.Length - 1] = Xcfdi.DocumentElement;
                    }

                }
        }

        /// <summary>
        /// Agrega al comprobante el complemento de Impuestos Locales.
        /// </summary>
        public static void AgregaComplementoImpuestosLocalesCfdi(
            LandaNia.Cfdi.v32.Comprobante factura, decimal porcentajeHotelero,
            decimal importeImpuestoHotelero, decimal porcentajeDosMillar,
            decimal importeDosMillar, decimal porcentajeCincoMillar,
            decimal importeCincoMillar)
        {
            // The complement is built only when at least one amount is positive; rates alone never
            // trigger it. With all three amounts at zero the comprobante is left untouched.
            if (importeCincoMillar > 0 || importeDosMillar > 0 ||
                importeImpuestoHotelero > 0)
            {
                LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocales comImpLocales =
                    new LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocales();
                comImpLocales.version = "1.0";
                // The retention total covers only the two per-thousand amounts; the hotel tax is
                // reported separately as the transfer total.
                decimal totalretenciones = importeDosMillar + importeCincoMillar;
                // Formatting with "#,0.00" and parsing back in the same culture rounds to two
                // decimals and fixes the scale: 1234.567 becomes "1,234.57" under comma grouping
                // and then 1234.57. A decimal keeps its parsed scale, so the value serializes with
                // exactly two decimals.
                comImpLocales.TotaldeRetenciones =
                    decimal.Parse(totalretenciones.ToString("#,0.00"));
                comImpLocales.TotaldeTraslados = decimal.Parse(importeImpuestoHotelero.ToString("#,0.00"));

                if (importeImpuestoHotelero > 0)
                {
                    comImpLocales.TrasladosLocales = new LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocalesTrasladosLocales[1];
                    comImpLocales.TrasladosLocales[0] = new LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocalesTrasladosLocales();
                    // The hotel transfer entry is written only when its amount is positive, so
                    // TrasladosLocales stays null and is omitted otherwise.
                    comImpLocales.TrasladosLocales[0].ImpLocTrasladado = "ISH"; //"Impuesto Sobre Hospedaje";
                    // The rate is rounded to two decimals the same way; a rate of 3 is written as
                    // 3.00.
                    comImpLocales.TrasladosLocales[0].TasadeTraslado = decimal.Parse(porcentajeHotelero.ToString("#,0.00"));
                    comImpLocales.TrasladosLocales[0].Importe = decimal.Parse(importeImpuestoHotelero.ToString("#,0.00"));
                }

                List<LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocalesRetencionesLocales> cteRetenciones =
                    new List<LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocalesRetencionesLocales>();
                // Each per-thousand retention becomes its own entry only when its amount is
                // positive; both can be present, two-per-thousand first.
                if (importeDosMillar > 0)
                {
                    LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocalesRetencionesLocales retencionDosMillar =
                        new LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocalesRetencionesLocales();
                    retencionDosMillar.ImpLocRetenido = "2Millar";
                    // The rate written is the constant 0.20; only Importe comes from the amount
                    // parameter, rounded to two decimals.
                    retencionDosMillar.TasadeRetencion = 0.20M;
                    retencionDosMillar.Importe = decimal.Parse(importeDosMillar.ToString("#,0.00"));
                    cteRetenciones.Add(retencionDosMillar);
                }

                if (importeCincoMillar > 0)
                {
                    LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocalesRetencionesLocales retencionCincoMillar =
                        new LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocalesRetencionesLocales();
                    retencionCincoMillar.ImpLocRetenido = "5Millar";
                    // The five-per-thousand entry likewise carries the constant rate 0.50 and its
                    // own rounded amount.
                    retencionCincoMillar.TasadeRetencion = 0.50M;
                    retencionCincoMillar.Importe = decimal.Parse(importeCincoMillar.ToString("#,0.00"));
                    cteRetenciones.Add(retencionCincoMillar);
                }

                // The array is assigned only when there is at least one retention, so with none
                // RetencionesLocales stays null and the element is left out of the XML.
                if (cteRetenciones.Count > 0)
                    comImpLocales.RetencionesLocales = cteRetenciones.ToArray();

                XmlSerializerNamespaces cNs = new XmlSerializerNamespaces();
                cNs.Add("implocal", "http://www.sat.gob.mx/implocal");
                // Registered as a prefix like the other complements, so it is written as a
                // namespace declaration on the implocal root.
                cNs.Add("schemaLocation", "http://www.sat.gob.mx/implocal http://www.sat.gob.mx/sitio_internet/cfd/implocal/implocal.xsd");
                cNs.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

                MemoryStream cMs = new MemoryStream();
                XmlTextWriter cTw = new XmlTextWriter(cMs, Encoding.UTF8);
                cTw.Formatting = Formatting.Indented;

                XmlSerializer cSr = new XmlSerializer(typeof(LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocales));
                cSr.Serialize(cTw, comImpLocales, cNs);

                XmlDocument doc = new XmlDocument();
                cMs.Seek(0, SeekOrigin.Begin);
                doc.Load(cMs);
                cMs.Close();
                cTw.Close();
                cMs.Close();

                // Appended after any complements already present, using the same grow-by-one copy
                // as the other Agrega methods.
                if (factura.Complemento == null)
                {
                    factura.Complemento = new LandaNia.Cfdi.v32.ComprobanteComplemento();
                    factura.Complemento.Any = new System.Xml.XmlElement[1];
                    factura.Complemento.Any[0] = doc.DocumentElement;
                }
                else
                {
                    var elements = factura.Complemento.Any;
                    factura.Complemento.Any = new System.Xml.XmlElement[elements.Length + 1];
                    for (int cSe = 0; cSe < elements.Length; cSe++)
                        factura.Complemento.Any[cSe] = elements[cSe];
                    factura.Complemento.Any[factura.Complemento.Any.Length - 1] = doc.DocumentElement;
                }
            }
        }

        /// <summary>
        /// Agrega al comprobante el complemento de Nomina.
        /// </summary>  
        private static void AgregaComplementoNomina(LandaNia.Cfdi.v32.Comprobante factura, FacturaElectronica facturaElectronica)
        {
            // Validara solo si tiene Nomina
            if (facturaElectronica.ReciboNomina != null)
            {
                // Builds the payroll 1.1 complement from facturaElectronica.ReciboNomina, throwing
                // a CFDI_02 CodeException that names the field when a required value is missing.
                // Nothing happens when there is no ReciboNomina.
                Schemas.CFDI.Nomina cfdiNomina = new Schemas.CFDI.Nomina();
                // StringAnexo20CFDI only trims, so a whitespace-only value such as "   " becomes
                // "" and then fails the required check on the next line.
                cfdiNomina.Version = !string.IsNullOrEmpty(facturaElectronica.ReciboNomina.Version) ? StringAnexo20CFDI(facturaElectronica.ReciboNomina.Version) : null;
                if (string.IsNullOrEmpty(cfdiNomina.Version)) throw new Com.TorriVia.Utils.CodeException("CFDI_02", string.Format(global::pymeClient.ExceptionCodes.CFDI_02, "Version"));
                cfdiNomina.RegistroPatronal = !string.IsNullOrEmpty(facturaElectronica.ReciboNomina.RegistroPatronal) ? StringAnexo20CFDI(facturaElectronica.ReciboNomina.RegistroPatronal) : null;
                cfdiNomina.NumEmpleado = !string.IsNullOrEmpty(facturaElectronica.ReciboNomina.NumEmpleado) ? StringAnexo20CFDI(facturaElectronica.ReciboNomina.NumEmpleado) : null;
                if (string.IsNullOrEmpty(cfdiNomina.NumEmpleado)) throw new Com.TorriVia.Utils.CodeException("CFDI_02", string.Format(global::pymeClient.ExceptionCodes.CFDI_02, "NumEmpleado"));
                cfdiNomina.CURP = !string.IsNullOrEmpty(facturaElectronica.ReciboNomina.CURP) ? StringAnexo20CFDI(facturaElectronica.ReciboNomina.CURP) : null;
                if (string.IsNullOrEmpty(cfdiNomina.CURP)) throw new Com.TorriVia.Utils.CodeException("CFDI_02", string.Format(global::pymeClient.ExceptionCodes.CFDI_02, "CURP"));
                // TipoRegimen must be positive; zero or a negative value throws before anything is
                // serialized.
                cfdiNomina.TipoRegimen = facturaElectronica.ReciboNomina.TipoRegimenSAT;
                if (cfdiNomina.TipoRegimen <= 0) throw new Com.TorriVia.Utils.CodeException("CFDI_02", string.Format(global::pymeClient.ExceptionCodes.CFDI_02, "TipoRegimen"));
                cfdiNomina.NumSeguridadSocial = !string.IsNullOrEmpty(facturaElectronica.ReciboNomina.NumSeguridadSocial) ? StringAnexo20CFDI(facturaElectronica.ReciboNomina.NumSeguridadSocial) : null;
                cfdiNomina.RegistroPatronal = !string.IsNullOrEmpty(facturaElectronica.ReciboNomina.RegistroPatronal) ? StringAnexo20CFDI(facturaElectronica.ReciboNomina.RegistroPatronal) : null;
                // Formatting to "yyyy-MM-ddTHH:mm:ss" and parsing back drops fractional seconds:
                // 10:15:30.250 becomes 10:15:30. The check below catches an unset date, which is
                // 0001-01-01T00:00:00.
                cfdiNomina.FechaPago = DateTime.Parse(facturaElectronica.ReciboNomina.FechaPago.ToString("yyyy-MM-ddTHH:mm:ss"));
                if (cfdiNomina.FechaPago == default(DateTime)) throw new Com.TorriVia.Utils.CodeException("CFDI_02", string.Format(global::pymeClient.ExceptionCodes.CFDI_02, "FechaPago"));
                cfdiNomina.FechaInicialPago = DateTime.Parse(facturaElectronica.ReciboNomina.FechaInicialPago.ToString("yyyy-MM-ddTHH:mm:ss"));
                if (cfdiNomina.FechaInicialPago == default(DateTime)) throw new Com.TorriVia.Utils.CodeException("CFDI_02", string.Format(global::pymeClient.ExceptionCodes.CFDI_02, "FechaInicialPago"));
                cfdiNomina.FechaFinalPago = DateTime.Parse(facturaElectronica.ReciboNomina.FechaFinalPago.ToString("yyyy-MM-ddTHH:mm:ss"));
                if (cfdiNomina.FechaFinalPago == default(DateTime)) throw new Com.TorriVia.Utils.CodeException("CFDI_02", string.Format(global::pymeClient.ExceptionCodes.CFDI_02, "FechaFinalPago"));
                cfdiNomina.NumDiasPagados = facturaElectronica.ReciboNomina.NumDiasPagados;
                cfdiNomina.Departamento = !string.IsNullOrEmpty(facturaElectronica.ReciboNomina.Departamento) ? StringAnexo20CFDI(facturaElectronica.ReciboNomina.Departamento) : null;
                cfdiNomina.CLABE = !string.IsNullOrEmpty(facturaElectronica.ReciboNomina.CLABE) ? StringAnexo20CFDI(facturaElectronica.ReciboNomina.CLABE) : null;
                // Bank numbers are padded to three digits, so 2 becomes "002"; zero or negative
                // leaves Banco null and the attribute is omitted.
                cfdiNomina.Banco = facturaElectronica.ReciboNomina.Banco > 0 ? facturaElectronica.ReciboNomina.Banco.ToString("000") : null;
                // The start of the labor relation is copied with the same truncation to whole
                // seconds but, unlike the payment dates, is not checked against the default date.
                cfdiNomina.FechaInicioRelLaboral = DateTime.Parse(facturaElectronica.ReciboNomina.FechaInicioRelLaboral.ToString("yyyy-MM-ddTHH:mm:ss"));
                cfdiNomina.Antiguedad = facturaElectronica.ReciboNomina.Antiguedad;
                cfdiNomina.Puesto = !string.IsNullOrEmpty(facturaElectronica.ReciboNomina.Puesto) ? StringAnexo20CFDI(facturaElectronica.ReciboNomina.Puesto) : null;
                cfdiNomina.TipoContrato = !string.IsNullOrEmpty(facturaElectronica.ReciboNomina.TipoContrato) ? StringAnexo20CFDI(facturaElectronica.ReciboNomina.TipoContrato) : null;
                cfdiNomina.TipoJornada = !string.IsNullOrEmpty(facturaElectronica.ReciboNomina.TipoJornada) ? StringAnexo20CFDI(facturaElectronica.ReciboNomina.TipoJornada) : null;
                cfdiNomina.PeriodicidadPago = !string.IsNullOrEmpty(facturaElectronica.ReciboNomina.PeriodicidadPago) ? StringAnexo20CFDI(facturaElectronica.ReciboNomina.PeriodicidadPago) : null;
                if (string.IsNullOrEmpty(cfdiNomina.PeriodicidadPago)) throw new Com.TorriVia.Utils.CodeException("CFDI_02", string.Format(global::pymeClient.ExceptionCodes.CFDI_02, "PeriodicidadPago"));
                // Amounts are rounded to six decimals with the format-and-parse pair; the
                // Specified flag is set only for positive values, so a zero salary base is left
                // out of the XML.
                cfdiNomina.SalarioBaseCotApor = decimal.Parse(facturaElectronica.ReciboNomina.SalarioBaseCotApor.ToString("#,0.000000"));
                if (cfdiNomina.SalarioBaseCotApor > 0) cfdiNomina.SalarioBaseCotAporSpecified = true;
                // The job-risk class is always set to 1, whatever the receipt holds.
                cfdiNomina.RiesgoPuesto = 1; //1 = 'Clase I - Riesgo Minimo'
                cfdiNomina.SalarioDiarioIntegrado = decimal.Parse(facturaElectronica.ReciboNomina.SalarioDiarioIntegrado.ToString("#,0.000000"));
                if (cfdiNomina.SalarioDiarioIntegrado > 0) cfdiNomina.SalarioDiarioIntegradoSpecified = true;

                // Percepciones, Deducciones, Incapacidades and HorasExtra are read for their
                // Count, so each collection on the receipt must be non-null even when empty.
                if (facturaElectronica.ReciboNomina.Percepciones.Count > 0)
                {
                    cfdiNomina.Percepciones = new Schemas.CFDI.NominaPercepciones();
                    // The array is sized to the collection count and filled in enumeration order
                    // by the counter, so every slot is written exactly once.
                    cfdiNomina.Percepciones.Percepcion = new Schemas.CFDI.NominaPercepcionesPercepcion[facturaElectronica.ReciboNomina.Percepciones.Count];

                    cfdiNomina.Percepciones.TotalGravado = decimal.Parse(facturaElectronica.ReciboNomina.TotalGravadoPercepcionesISR.ToString("#,0.000000"));
                    cfdiNomina.Percepciones.TotalExento = decimal.Parse(facturaElectronica.ReciboNomina.TotalExentoPercepcionesISR.ToString("#,0.000000"));

                    int counterPerc = 0;
                    foreach (var cPercepcion in facturaElectronica.ReciboNomina.Percepciones)
                    {
                        Schemas.CFDI.NominaPercepcionesPercepcion nomPercepcion = new Schemas.CFDI.NominaPercepcionesPercepcion();
                        // "D3" pads the numeric type to three digits: 1 becomes "001" and 19
                        // becomes "019".
                        nomPercepcion.TipoPercepcion = cPercepcion.TipoPercepcionDeduccion.ToString("D3");
                        nomPercepcion.Clave = !string.IsNullOrEmpty(cPercepcion.ClavePatron) ? StringAnexo20CFDI(cPercepcion.ClavePatron) : null;
                        nomPercepcion.Concepto = !string.IsNullOrEmpty(cPercepcion.DescripcionPatron) ? StringAnexo20CFDI(cPercepcion.DescripcionPatron) : null;
                        nomPercepcion.ImporteGravado = decimal.Parse(cPercepcion.ImporteGravadoIsr.ToString("#,0.000000"));
                        nomPercepcion.ImporteExento = decimal.Parse(cPercepcion.ImporteExcentoIsr.ToString("#,0.000000"));
                        cfdiNomina.Percepciones.Percepcion[counterPerc] = nomPercepcion;
                        counterPerc++;
                    }
                }

                // Deductions follow the same pattern as perceptions: totals rounded to six
                // decimals, then one entry per deduction in enumeration order.
                if (facturaElectronica.ReciboNomina.Deducciones.Count > 0)
                {
                    cfdiNomina.Deducciones = new Schemas.CFDI.NominaDeducciones();
                    cfdiNomina.Deducciones.Deduccion = new Schemas.CFDI.NominaDeduccionesDeduccion[facturaElectronica.ReciboNomina.Deducciones.Count];

                    cfdiNomina.Deducciones.TotalGravado = decimal.Parse(facturaElectronica.ReciboNomina.TotalGravadoDeduccionesISR.ToString("#,0.000000"));
                    cfdiNomina.Deducciones.TotalExento = decimal.Parse(facturaElectronica.ReciboNomina.TotalExentoDuduccionesISR.ToString("#,0.000000"));

                    int counterDed = 0;
                    foreach (var cDeduccion in facturaElectronica.ReciboNomina.Deducciones)
                    {
                        Schemas.CFDI.NominaDeduccionesDeduccion nomDeduccion = new Schemas.CFDI.NominaDeduccionesDeduccion();
                        nomDeduccion.TipoDeduccion = cDeduccion.TipoPercepcionDeduccion.ToString("D3");
                        nomDeduccion.Clave = !string.IsNullOrEmpty(cDeduccion.ClavePatron) ? StringAnexo20CFDI(cDeduccion.ClavePatron) : null;
                        nomDeduccion.Concepto = !string.IsNullOrEmpty(cDeduccion.DescripcionPatron) ? StringAnexo20CFDI(cDeduccion.DescripcionPatron) : null;
                        nomDeduccion.ImporteExento = decimal.Parse(cDeduccion.ImporteExcentoIsr.ToString("#,0.000000"));
                        nomDeduccion.ImporteGravado = decimal.Parse(cDeduccion.ImporteGravadoIsr.ToString("#,0.000000"));
                        cfdiNomina.Deducciones.Deduccion[counterDed] = nomDeduccion;
                        counterDed++;
                    }
                }

                // Disability entries are copied one by one; the counter keeps the name
                // counterHrsExtra but indexes this array only.
                if (facturaElectronica.ReciboNomina.Incapacidades.Count > 0)
                {
                    cfdiNomina.Incapacidades = new Schemas.CFDI.NominaIncapacidad[facturaElectronica.ReciboNomina.Incapacidades.Count];

                    int counterHrsExtra = 0;
                    foreach (var cIncapacidad in facturaElectronica.ReciboNomina.Incapacidades)
                    {
                        Schemas.CFDI.NominaIncapacidad nomIncapacidad = new Schemas.CFDI.NominaIncapacidad();
                        nomIncapacidad.Descuento = decimal.Parse(cIncapacidad.Descuento.ToString("#,0.000000"));
                        nomIncapacidad.DiasIncapacidad = cIncapacidad.DiasIncapacidad;
                        nomIncapacidad.TipoIncapacidad = cIncapacidad.TipoIncapacidadSAT;
                        cfdiNomina.Incapacidades[counterHrsExtra] = nomIncapacidad;
                        counterHrsExtra++;
                    }
                }

                // Overtime entries are copied in order; Dias and HorasExtra are taken as they are
                // and ImportePagado is rounded to six decimals.
                if (facturaElectronica.ReciboNomina.HorasExtra.Count > 0)
                {
                    cfdiNomina.HorasExtras = new Schemas.CFDI.NominaHorasExtra[facturaElectronica.ReciboNomina.HorasExtra.Count];

                    int counterHrsExtra = 0;
                    foreach (var cHrsExtra in facturaElectronica.ReciboNomina.HorasExtra)
                    {
                        NominaHorasExtra nomHrsExtra = new NominaHorasExtra();
                        nomHrsExtra.Dias = cHrsExtra.Dias;
                        // The hour type is matched by case-insensitive substring, "dobles" first
                        // and "triples" second, so a text holding both ends as Triples and one
                        // holding neither keeps the enum's default value. A null TipoHoras throws
                        // on ToLower.
                        if (cHrsExtra.TipoHoras.ToLower().Contains("dobles")) nomHrsExtra.TipoHoras = NominaHorasExtraTipoHoras.Dobles;
                        if (cHrsExtra.TipoHoras.ToLower().Contains("triples")) nomHrsExtra.TipoHoras = NominaHorasExtraTipoHoras.Triples;
                        nomHrsExtra.HorasExtra = cHrsExtra.HorasExtra;
                        nomHrsExtra.ImportePagado = decimal.Parse(cHrsExtra.ImportePagado.ToString("#,0.000000"));
                        cfdiNomina.HorasExtras[counterHrsExtra] = nomHrsExtra;
                        counterHrsExtra++;
                    }
                }

                // The payroll 1.1 complement uses the nomina prefix and namespace, separate from
                // the nomina12 namespace used by AgregaComplementoNomina12.
                XmlSerializerNamespaces cNs = new XmlSerializerNamespaces();
                cNs.Add("nomina", "http://www.sat.gob.mx/nomina");
                cNs.Add("schemaLocation", "http://www.sat.gob.mx/nomina http://www.sat.gob.mx/sitio_internet/cfd/nomina/nomina11.xsd");
                cNs.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

                MemoryStream cMs = new MemoryStream();
                XmlTextWriter cTw = new XmlTextWriter(cMs, Encoding.UTF8);
                cTw.Formatting = Formatting.Indented;

                XmlSerializer cSr = new XmlSerializer(typeof(Schemas.CFDI.Nomina));
                cSr.Serialize(cTw, cfdiNomina, cNs);

                XmlDocument doc = new XmlDocument();
                cMs.Seek(0, SeekOrigin.Begin);
                doc.Load(cMs);
                cMs.Close();
                cTw.Close();
                cMs.Close();

                // Appended to Complemento.Any after any complements already added.
                if (factura.Complemento == null)
                {
                    factura.Complemento = new LandaNia.Cfdi.v32.ComprobanteComplemento();
                    factura.Complemento.Any = new System.Xml.XmlElement[1];
                    factura.Complemento.Any[0] = doc.DocumentElement;
                }
                else
                {
                    var elements = factura.Complemento.Any;
                    factura.Complemento.Any = new System.Xml.XmlElement[elements.Length + 1];
                    for (int i = 0; i < elements.Length; i++)
                        factura.Complemento.Any[i] = elements[i];
                    factura.Complemento.Any[factura.Complemento.Any.Length - 1] = doc.DocumentElement;
                }
            }
        }
        
        /// <summary>
        /// Serializes a payroll 1.2 object that the caller has already built and appends it to
        /// Complemento.Any; unlike the 1.1 path, no field is checked here.
        /// </summary>
        private static void AgregaComplementoNomina12(LandaNia.Cfdi.v32.Comprobante factura, Schemas.CFDI.Version12.Nomina complementoNomina)
        {
            XmlSerializerNamespaces cNs = new XmlSerializerNamespaces();
            cNs.Add("nomina12", "http://www.sat.gob.mx/nomina12");
            cNs.Add("schemaLocation", "http://www.sat.gob.mx/nomina12 http://www.sat.gob.mx/sitio_internet/cfd/nomina/nomina12.xsd");
            cNs.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

            MemoryStream cMs = new MemoryStream();
            XmlTextWriter cTw = new XmlTextWriter(cMs, Encoding.UTF8);
            cTw.Formatting = Formatting.Indented;

            XmlSerializer cSr = new XmlSerializer(typeof(Schemas.CFDI.Version12.Nomina));
            cSr.Serialize(cTw, complementoNomina, cNs);

            XmlDocument doc = new XmlDocument();
            cMs.Seek(0, SeekOrigin.Begin);
            doc.Load(cMs);
            cMs.Close();
            cTw.Close();
            cMs.Close();

            // Uses the same grow-by-one copy as the other complement methods, so it keeps the
            // order in which AgregaComplementosCfdi_V_3_2 met the objects.
            if (factura.Complemento == null)
            {
                factura.Complemento = new LandaNia.Cfdi.v32.ComprobanteComplemento();
                factura.Complemento.Any = new System.Xml.XmlElement[1];
                factura.Complemento.Any[0] = doc.DocumentElement;
            }
            else
            {
                var elements = factura.Complemento.Any;
                factura.Complemento.Any = new System.Xml.XmlElement[elements.Length + 1];
                for (int i = 0; i < elements.Length; i++)
                    factura.Complemento.Any[i] = elements[i];
                factura.Complemento.Any[factura.Complemento.Any.Length - 1] = doc.DocumentElement;
            }
        }

        /// <summary>
        /// Builds the education complement for one concept line from the sold product, using the
        /// issuer RFC as rfcPago, and stores it as the concept's ComplementoConcepto.
        /// </summary>
        private static void AgregaComplementoIEDU(
            string rfcEmisor, 
            LandaNia.Cfdi.v32.ComprobanteConceptosConcepto concepto,
            ProductoVendido productoVendido
            )
        {
            LandaNia.ComplementosConcepto.InstitucionesEducativas.v10.instEducativas complemento = new LandaNia.ComplementosConcepto.InstitucionesEducativas.v10.instEducativas();
            complemento.version = "1.0";
            complemento.CURP = productoVendido.CurpAlumno;
            complemento.rfcPago = rfcEmisor;
            complemento.nombreAlumno = productoVendido.NombreAlumno;
            complemento.autRVOE = productoVendido.RVOEAut;
            //Escolaridad = Preescolar, Primaria, Secundaria, Profesional tag
            if (productoVendido.NivelEducativo.ToLower().Contains("preescolar")) complemento.nivelEducativo = LandaNia.ComplementosConcepto.InstitucionesEducativas.v10.instEducativasNivelEducativo.preescolar;
            // Each level keyword is tested independently and the last match wins: "Primaria y
            // Secundaria" ends as secundaria. A text with no keyword leaves the enum's default
            // value, and a null NivelEducativo throws on ToLower.
            if (productoVendido.NivelEducativo.ToLower().Contains("primaria")) complemento.nivelEducativo = LandaNia.ComplementosConcepto.InstitucionesEducativas.v10.instEducativasNivelEducativo.primaria;
            if (productoVendido.NivelEducativo.ToLower().Contains("secundaria")) complemento.nivelEducativo = LandaNia.ComplementosConcepto.InstitucionesEducativas.v10.instEducativasNivelEducativo.secundaria;
            if (productoVendido.NivelEducativo.ToLower().Contains("profesional")) complemento.nivelEducativo = LandaNia.ComplementosConcepto.InstitucionesEducativas.v10.instEducativasNivelEducativo.profesional;
            if (productoVendido.NivelEducativo.ToLower().Contains("bachillerato")) complemento.nivelEducativo = LandaNia.ComplementosConcepto.InstitucionesEducativas.v10.instEducativasNivelEducativo.bachillerato;

            XmlSerializerNamespaces nss = new XmlSerializerNamespaces();
            nss.Add("iedu", "http://www.sat.gob.mx/iedu");
            nss.Add("schemaLocation", "http://www.sat.gob.mx/iedu http://www.sat.gob.mx/sitio_internet/cfd/iedu/iedu.xsd");
            nss.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

            MemoryStream ms = new MemoryStream();
            XmlTextWriter xtw = new XmlTextWriter(ms, Encoding.UTF8);
            xtw.Formatting = Formatting.Indented;
            var ser = new XmlSerializer(typeof(LandaNia.ComplementosConcepto.InstitucionesEducativas.v10.instEducativas));
            ser.Serialize(xtw, complemento, nss);
            XmlDocument doc = new XmlDocument();
            ms.Seek(0, SeekOrigin.Begin);
            doc.Load(ms);
            ms.Close();
            xtw.Close();
            ms.Close();

            // The complement is attached only when the concept has no Items yet; when Items is
            // already set, the element built above is dropped and the concept is left as it was.
            if (concepto.Items == null)
            {
                LandaNia.Cfdi.v32.ComprobanteConceptosConceptoComplementoConcepto complementoConc = new LandaNia.Cfdi.v32.ComprobanteConceptosConceptoComplementoConcepto();
                complementoConc.Any = new System.Xml.XmlElement[1];
                complementoConc.Any[0] = doc.DocumentElement;
                concepto.Items = new object[1];
                concepto.Items[0] = complementoConc;
            }
        }

        /// <summary>
        /// Builds a cadena original by hand, appending fields in a fixed order with a "|" before
        /// each, wrapping the result in "||" on both sides. Null fields add nothing, leaving
        /// adjacent pipes that DebugString collapses into one.
        /// </summary>
        [Obsolete]
        private static string CFDIGeneraCadenaOriginalCFDI3_2(LandaNia.Cfdi.v32.Comprobante factura)
        {
            StringBuilder builder = new StringBuilder();

            // The version comes first, followed by the date in "yyyy-MM-ddTHH:mm:ss" form and the
            // type enum's member name.
            builder.Append(factura.version);
            builder.Append("|");
            builder.Append(factura.fecha.ToString("yyyy-MM-ddTHH:mm:ss"));
            builder.Append("|");
            builder.Append(factura.tipoDeComprobante.ToString());
            builder.Append("|");
            builder.Append(factura.formaDePago);
            builder.Append("|");
            builder.Append(factura.condicionesDePago);
            builder.Append("|");
            builder.Append(factura.subTotal);
            builder.Append("|");
            builder.Append(factura.descuento);
            builder.Append("|");
            builder.Append(factura.TipoCambio);
            builder.Append("|");
            builder.Append(factura.Moneda);
            builder.Append("|");
            builder.Append(factura.total);
            builder.Append("|");
            builder.Append(factura.metodoDePago);
            builder.Append("|");
            builder.Append(factura.LugarExpedicion);
            builder.Append("|");
            builder.Append(factura.NumCtaPago);
            // The original-folio block of four fields is written only when FolioFiscalOrig is
            // non-empty.
            if (factura.FolioFiscalOrig != null && factura.FolioFiscalOrig != string.Empty)
            {
                builder.Append("|");
                builder.Append(factura.FolioFiscalOrig);
                builder.Append("|");
                builder.Append(factura.SerieFolioFiscalOrig);
                builder.Append("|");
                builder.Append(factura.FechaFolioFiscalOrig.ToString("yyyy-MM-ddTHH:mm:ss"));
                builder.Append("|");
                builder.Append(factura.MontoFolioFiscalOrig);
            }
            builder.Append("|");
            builder.Append(factura.Emisor.rfc);
            builder.Append("|");
            builder.Append(factura.Emisor.nombre);
            builder.Append("|");
            builder.Append(factura.Emisor.DomicilioFiscal.calle);
            builder.Append("|");
            builder.Append(factura.Emisor.DomicilioFiscal.noExterior);
            builder.Append("|");
            builder.Append(factura.Emisor.DomicilioFiscal.noInterior);
            builder.Append("|");
            builder.Append(factura.Emisor.DomicilioFiscal.colonia);
            builder.Append("|");
            builder.Append(factura.Emisor.DomicilioFiscal.localidad);
            builder.Append("|");
            builder.Append(factura.Emisor.DomicilioFiscal.referencia);
            builder.Append("|");
            builder.Append(factura.Emisor.DomicilioFiscal.municipio);
            builder.Append("|");
            builder.Append(factura.Emisor.DomicilioFiscal.estado);
            builder.Append("|");
            builder.Append(factura.Emisor.DomicilioFiscal.pais);
            builder.Append("|");
            builder.Append(factura.Emisor.DomicilioFiscal.codigoPostal);
            // The ExpedidoEn address block is added only when that element is present;
            // DomicilioFiscal and Receptor.Domicilio are read without a null check.
            if (factura.Emisor.ExpedidoEn != null)
            {
                builder.Append("|");
                builder.Append(factura.Emisor.ExpedidoEn.calle);
                builder.Append("|");
                builder.Append(factura.Emisor.ExpedidoEn.noExterior);
                builder.Append("|");
                builder.Append(factura.Emisor.ExpedidoEn.noInterior);
                builder.Append("|");
                builder.Append(factura.Emisor.ExpedidoEn.colonia);
                builder.Append("|");
                builder.Append(factura.Emisor.ExpedidoEn.localidad);
                builder.Append("|");
                builder.Append(factura.Emisor.ExpedidoEn.referencia);
                builder.Append("|");
                builder.Append(factura.Emisor.ExpedidoEn.municipio);
                builder.Append("|");
                builder.Append(factura.Emisor.ExpedidoEn.estado);
                builder.Append("|");
                builder.Append(factura.Emisor.ExpedidoEn.pais);
                builder.Append("|");
                builder.Append(factura.Emisor.ExpedidoEn.codigoPostal);
            }
            // Each regime is appended in array order, so a comprobante with two regimes adds two
            // fields.
            foreach (var regimen in factura.Emisor.RegimenFiscal)
            {
                builder.Append("|");
                builder.Append(regimen.Regimen);
            }
            builder.Append("|");
            builder.Append(factura.Receptor.rfc);
            builder.Append("|");
            builder.Append(factura.Receptor.nombre);
            builder.Append("|");
            builder.Append(factura.Receptor.Domicilio.calle);
            builder.Append("|");
            builder.Append(factura.Receptor.Domicilio.noExterior);
            builder.Append("|");
            builder.Append(factura.Receptor.Domicilio.noInterior);
            builder.Append("|");
            builder.Append(factura.Receptor.Domicilio.colonia);
            builder.Append("|");
            builder.Append(factura.Receptor.Domicilio.localidad);
            builder.Append("|");
            builder.Append(factura.Receptor.Domicilio.referencia);
            builder.Append("|");
            builder.Append(factura.Receptor.Domicilio.municipio);
            builder.Append("|");
            builder.Append(factura.Receptor.Domicilio.estado);
            builder.Append("|");
            builder.Append(factura.Receptor.Domicilio.pais);
            builder.Append("|");
            builder.Append(factura.Receptor.Domicilio.codigoPostal);

            // Each concept adds quantity, unit, identifier, description, unit value and amount,
            // followed by any customs or property-account data in its Items.
            foreach (var concepto in factura.Conceptos)
            {
                builder.Append("|");
                builder.Append(concepto.cantidad.ToString());
                builder.Append("|");
                builder.Append(concepto.unidad);
                builder.Append("|");
                builder.Append(concepto.noIdentificacion);
                builder.Append("|");
                builder.Append(concepto.descripcion);
                builder.Append("|");
                builder.Append(concepto.valorUnitario);
                builder.Append("|");
                builder.Append(concepto.importe.ToString());
                // Each item is tried as customs information and then as a property account; the
                // cast that does not fit throws InvalidCastException, which the empty catch
                // swallows, so each item adds only the fields of its actual type.
                if (concepto.Items != null)
                {
                    foreach (var it in concepto.Items)
                    {
                        // A customs item adds number, date and customs office; a property-account
                        // item adds only its number.
                        try
                        {
                            var aduanas = (LandaNia.Cfdi.v32.t_InformacionAduanera)it;
                            builder.Append("|");
                            builder.Append(aduanas.numero);
                            builder.Append("|");
                            builder.Append(aduanas.fecha.ToString("yyyy-MM-ddTHH:mm:ss"));
                            builder.Append("|");
                            builder.Append(aduanas.aduana);
                        }
                        catch { }
                        try
                        {
                            var cuentaPredial = (LandaNia.Cfdi.v32.ComprobanteConceptosConceptoCuentaPredial)it;
                            builder.Append("|");
                            builder.Append(cuentaPredial.numero);
                        }
                        catch { }
                    }
                }
            }
            // Impuestos itself must be non-null; only its Retenciones and Traslados arrays are
            // checked.
            if (factura.Impuestos.Retenciones != null)
            {
                foreach (var retencion in factura.Impuestos.Retenciones)
                {
                    builder.Append("|");
                    builder.Append(retencion.impuesto.ToString());
                    builder.Append("|");
                    builder.Append(retencion.importe.ToString());
                }
            }
            if (factura.Impuestos.Traslados != null)
            {
                foreach (var traslado in factura.Impuestos.Traslados)
                {
                    builder.Append("|");
                    builder.Append(traslado.impuesto);
                    builder.Append("|");
                    builder.Append(traslado.tasa.ToString());
                    builder.Append("|");
                    builder.Append(traslado.importe.ToString());
                }
            }
            // DebugString removes line breaks and tabs, collapses "||" runs and repeated spaces;
            // the outer "||" markers are added afterwards so they survive that cleanup.
            string cadenaOriginal = DebugString(builder.ToString());
            cadenaOriginal = "||" + cadenaOriginal + "||";
            return cadenaOriginal;
        }

        /// <summary>
        /// Replaces the ten acute-accented vowels with plain ones, so "Índice" becomes "Indice";
        /// other characters such as ñ or ü are left as they are.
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
        /// Escapes the five XML special characters and turns line feeds and tabs into spaces, then
        /// trims. The ampersand is replaced first so the entities added later are not escaped
        /// again: "&lt;" becomes "&amp;lt;", not "&amp;amp;lt;".
        /// </summary>
        private static string StringAnexo20(string cadena)
        {
            // Running this replacement after the others would turn "&lt;" into "&amp;lt;", which
            // is why it comes first.
            cadena = cadena.Replace("&", "&amp;");         //& ampersand	&amp;
            cadena = cadena.Replace("\"", "&quot;");       //“ entrecomillado doble	&quot;
            cadena = cadena.Replace("<", "&lt;");           //< signo de menor que	&lt;
            cadena = cadena.Replace(">", "&gt;");           //> signo de mayor que	&gt;
            cadena = cadena.Replace("'", "&apos;");         //‘ comilla simple	&apos;
                                                            // \n y \r\n reemplazarlo por espacio en blanco
            cadena = cadena.Replace("\n", " ");
            // \t reemplazarlo por espacio en blanco
            cadena = cadena.Replace("\t", " ");
            // Trimming runs last, so spaces created from leading or trailing line breaks and tabs
            // are removed too.
            return cadena.Trim();
        }

        /// <summary>
        /// Only trims; escaping is left to XmlSerializer, which encodes special characters when
        /// writing attributes, so escaping here as well would give "&amp;amp;amp;". Callers check
        /// for null or empty first, because a null argument throws.
        /// </summary>
        private static string StringAnexo20CFDI(string cadena)
        {
            return cadena.Trim();
        }

        /// <summary>
        /// Cleans a pipe-separated line in one pass: line breaks and tabs are dropped, a "|"
        /// followed by another "|" is skipped, and runs of spaces shrink to one. "a|||b" gives
        /// "a|b" and "a  \t b" gives "a b".
        /// </summary>
        private static string DebugString(string linea)
        {
            string lineaOriginal = linea;
            string lineaDebug = string.Empty;
            int longCadena = linea.Length;
            bool flagCaracter = false;

            // An empty input skips the loop and returns the empty string.
            if (longCadena > 0 && !linea.Equals(string.Empty))
            {
                for (int i = 0; i < longCadena; i++)
                {
                    // Skipped characters do not change flagCaracter, so spaces on both sides of a
                    // removed tab still count as one run.
                    if (lineaOriginal[i].Equals('\r') || lineaOriginal[i].Equals('\n') || lineaOriginal[i].Equals('\t')) continue;
                    // Only the last pipe of a run is kept because each pipe is dropped while the
                    // next character is also a pipe; a pipe at the very end is kept since there is
                    // no next character.
                    if (i + 1 < longCadena && lineaOriginal[i] == '|' && lineaOriginal[i + 1] == '|') continue;

                    // flagCaracter is true while the last character kept was a space, so only the
                    // first space of a run is copied; a leading space is kept.
                    if (lineaOriginal[i].Equals(' ') && !flagCaracter)
                    {
                        lineaDebug += lineaOriginal[i].ToString();
                        flagCaracter = true;
                    }
                    else if (!lineaOriginal[i].Equals(' '))
                    {
                        lineaDebug += lineaOriginal[i].ToString();
                        flagCaracter = false;
                    }
                }
            }
            // Returns the cleaned line; the string is rebuilt by concatenation for each character
            // kept.
            return lineaDebug;
        }

        /// <summary>
        /// Builds the local-taxes element directly with fixed version 1.0, zero retentions and one
        /// hotel-tax transfer, sets it as the comprobante's only complement, and returns its cadena
        /// fragment. A rate of 3 and an amount of 150 give "|1.0|0.00|150.00|ISH|3.00|150.00".
        /// </summary>
        public static string AgregaImpuestoLocalCFD(LandaNia.Cfdi.v32.Comprobante factura,
            decimal porcentajeHotelero, decimal importeImpuesto)
        {
            string cadena = string.Empty;
            XmlDocument doc = new XmlDocument();
            // The element belongs to the local XmlDocument but is never added to it; it is used
            // only as a detached element inside Complemento.Any.
            XmlElement implocal = doc.CreateElement("implocal", "ImpuestosLocales", "http://www.sat.gob.mx/implocal");

            implocal.SetAttribute("version", "1.0");
            // The cadena text is built alongside the attributes, in the same order and with the
            // same two-decimal formatting, so the fragment matches the attribute values.
            cadena = "|1.0|";
            implocal.SetAttribute("TotaldeRetenciones", "0.00");
            cadena += "0.00|";
            implocal.SetAttribute("TotaldeTraslados", importeImpuesto.ToString("#,0.00"));
            cadena += importeImpuesto.ToString("#,0.00") + "|";

            XmlElement itemimpuesto = doc.CreateElement("implocal", "TrasladosLocales", "http://www.sat.gob.mx/implocal");

            itemimpuesto.SetAttribute("ImpLocTrasladado", "ISH");
            cadena += "ISH|";
            itemimpuesto.SetAttribute("TasadeTraslado", porcentajeHotelero.ToString("#,0.00"));
            cadena += porcentajeHotelero.ToString("#,0.00") + "|";
            itemimpuesto.SetAttribute("Importe", importeImpuesto.ToString("#,0.00"));
            cadena += importeImpuesto.ToString("#,0.00");
            // The single transfer entry is attached as the only child of the ImpuestosLocales
            // element.
            implocal.AppendChild(itemimpuesto);

            // The container is created if missing, but Any is replaced on the next line either
            // way.
            if (factura.Complemento == null) factura.Complemento = new LandaNia.Cfdi.v32.ComprobanteComplemento();

            // A new one-element array replaces Any, so any complements added earlier are no longer
            // in the comprobante.
            factura.Complemento.Any = new System.Xml.XmlElement[1];
            factura.Complemento.Any[0] = implocal;

            // The fragment holds no adjacent pipes or line breaks, so DebugString mostly leaves it
            // as built.
            return DebugString(cadena);
        }

        /// <summary>
        /// Returns the certificate bytes as a base64 string; a null array throws, while an empty
        /// array returns an empty string, which ParserFromFacturaElectronica then rejects as a
        /// missing certificado.
        /// </summary>
        public static string SerializaCertificadoBase64(byte[] certificado)
        {
            string cadenaCertificado = string.Empty;
            // A null certificate is the only case rejected here; its contents are not checked.
            if (certificado == null) throw new Exception("Debe ingresar un certificado válido para la sucursal.");
            string cadenaArchivo = Convert.ToBase64String(certificado);
            cadenaCertificado = cadenaArchivo;
            return cadenaCertificado;
        }

        /// <summary>
        /// Instance method on an otherwise static class: encodes the text as UTF-8 and returns it
        /// as base64. Any failure, including a null argument, is rethrown as a plain Exception
        /// whose message is the prefix followed directly by the original message.
        /// </summary>
        public string base64Encode(string data)
        {
            try
            {
                byte[] dataBytes = Encoding.UTF8.GetBytes(data);
                return Convert.ToBase64String(dataBytes);
            }
            catch (Exception e)
            {
                // Only the original message is kept; the inner exception and its stack trace are
                // not attached.
                throw new Exception("Error in base64Encode" + e.Message);
            }
        }

        /// <summary>
        /// Decodes base64 and then UTF-8 through a Decoder; invalid base64 input raises
        /// FormatException, which is rewrapped the same way as in base64Encode.
        /// </summary>
        public string base64Decode(string data)
        {
            try
            {
                Decoder utf8Decoder = new UTF8Encoding().GetDecoder();
                byte[] dataBytes = Convert.FromBase64String(data);
                // The char array is sized from GetCharCount over the same bytes, so GetChars fills
                // it exactly.
                char[] decodedChars = new char[utf8Decoder.GetCharCount(dataBytes, 0, dataBytes.Length)];
                utf8Decoder.GetChars(dataBytes, 0, dataBytes.Length, decodedChars, 0);
                return new string(decodedChars);
            }
            catch (Exception e)
            {
                throw new Exception("Error in base64Decode" + e.Message);
            }
        }

        /// <summary>
        /// Collects six known attributes from every element whose qualified name is exactly
        /// "tfd:TimbreFiscalDigital". Any failure, such as malformed XML, is swallowed and the list
        /// gathered so far is returned, possibly empty.
        /// </summary>
        public static List<XmlAttribute> ObtenerAtributosCFDI(byte[] xml)
        {

            List<XmlAttribute> resultado = new List<XmlAttribute>();
            try
            {
                MemoryStream ms = new MemoryStream(xml);
                XmlDocument doc = new XmlDocument();
                // With no resolver, loading does not fetch any external DTD or entity the document
                // refers to.
                doc.XmlResolver = null;
                doc.Load(ms);

                // The match is on the prefixed name as written, so a stamp element using a
                // different prefix yields no attributes.
                XmlNodeList lista = doc.GetElementsByTagName("tfd:TimbreFiscalDigital");

                foreach (XmlElement nodo in lista)
                {
                    // Attributes come out in the element's own attribute order, not in the order
                    // of the checks; several stamp elements each add their own set.
                    foreach (XmlAttribute atributos in nodo.Attributes)
                    {
                        if (atributos.Name.Equals("version"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("UUID"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("FechaTimbrado"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("selloCFD"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("noCertificadoSAT"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("selloSAT"))
                        {
                            resultado.Add(atributos);
                        }
                    }
                }
            }
            catch (Exception)
            { }

            return resultado;
        }

        /// <summary>
        /// Truncates to at most two decimals without rounding by copying characters up to the '.'
        /// plus two more: 12.349 gives "12.34" and returns 12.34, while 5 gives "5". It relies on
        /// the current culture writing '.' as the decimal separator.
        /// </summary>
        public static decimal Truncar2decimales(decimal numero)
        {
            // The argument is already a string, so the "0.00" pattern does not apply and
            // numeroEnCadena is just numero.ToString().
            string numeroEnCadena = string.Format("{0:0.00}", numero.ToString());
            string parteEntera = string.Empty;
            bool flagSeparado = false;
            int totaldeDecimales = 0;

            // Digits after the separator are counted, and the loop stops at the third one, so
            // -1.239 gives "-1.23".
            for (int i = 0; i < numeroEnCadena.Length; i++)
            {
                if (!flagSeparado) parteEntera += numeroEnCadena[i].ToString();
                else
                {
                    // Up to two characters after the separator are copied; a value with one
                    // decimal such as 7.5 is copied whole.
                    if (totaldeDecimales < 2)
                    {
                        parteEntera += numeroEnCadena[i].ToString();
                        totaldeDecimales++;
                    }
                    else break;
                }
                // The separator is tested after the character is copied, so the '.' itself ends up
                // in parteEntera.
                if (numeroEnCadena[i] == '.') flagSeparado = true;
            }

            decimal numeroRetorno;
            // When parsing fails the method returns zero, the value TryParse leaves in
            // numeroRetorno.
            decimal.TryParse(parteEntera, out numeroRetorno);
            return numeroRetorno;
        }

        /// <summary>
        /// Like ObtenerAtributosCFDI but for the client: name and RFC from elements named
        /// "Receptor", then nine address attributes from elements named "Domicilio". Errors are
        /// swallowed and the partial list is returned.
        /// </summary>
        public static List<XmlAttribute> ObtenerAtributosClienteXML(byte[] xml)
        {

            List<XmlAttribute> resultado = new List<XmlAttribute>();
            try
            {
                MemoryStream ms = new MemoryStream(xml);
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(ms);

                // Names are matched without a prefix; documents using cfdi:Receptor need
                // ObtenerAtributosClienteXMLCFDI instead.
                XmlNodeList lista = doc.GetElementsByTagName("Receptor");

                foreach (XmlElement nodo in lista)
                {
                    foreach (XmlAttribute atributos in nodo.Attributes)
                    {
                        if (atributos.Name.Equals("nombre"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("rfc"))
                        {
                            resultado.Add(atributos);
                        }
                    }
                }

                // Every element named Domicilio adds its attributes, whatever its parent; the
                // issuer's DomicilioFiscal has a different name and is not included.
                lista = doc.GetElementsByTagName("Domicilio");
                foreach (XmlElement nodo in lista)
                {
                    foreach (XmlAttribute atributos in nodo.Attributes)
                    {
                        if (atributos.Name.Equals("codigoPostal"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("pais"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("estado"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("municipio"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("localidad"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("colonia"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("noExterior"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("calle"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("noInterior"))
                        {
                            resultado.Add(atributos);
                        }
                    }
                }
            }
            catch (Exception)
            { }

            return resultado;
        }

        /// <summary>
        /// Returns the Regimen attribute of every element named exactly "RegimenFiscal", in
        /// document order; parse errors give an empty or partial list.
        /// </summary>
        public static List<XmlAttribute> ObtenerAtributosRegimenesXML(byte[] xml)
        {

            List<XmlAttribute> resultado = new List<XmlAttribute>();
            try
            {
                MemoryStream ms = new MemoryStream(xml);
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(ms);

                XmlNodeList lista = doc.GetElementsByTagName("RegimenFiscal");

                foreach (XmlElement nodo in lista)
                {
                    foreach (XmlAttribute atributos in nodo.Attributes)
                    {
                        if (atributos.Name.Equals("Regimen"))
                        {
                            resultado.Add(atributos);
                        }
                    }
                }
            }
            catch (Exception)
            { }

            return resultado;
        }

        /// <summary>
        /// Same as ObtenerAtributosClienteXML, but matches the prefixed names "cfdi:Receptor" and
        /// "cfdi:Domicilio" used by CFDI documents.
        /// </summary>
        public static List<XmlAttribute> ObtenerAtributosClienteXMLCFDI(byte[] xml)
        {

            List<XmlAttribute> resultado = new List<XmlAttribute>();
            try
            {
                MemoryStream ms = new MemoryStream(xml);
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(ms);

                // Only elements written with the cfdi prefix match; the same element under another
                // prefix is not found.
                XmlNodeList lista = doc.GetElementsByTagName("cfdi:Receptor");

                foreach (XmlElement nodo in lista)
                {
                    foreach (XmlAttribute atributos in nodo.Attributes)
                    {
                        if (atributos.Name.Equals("nombre"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("rfc"))
                        {
                            resultado.Add(atributos);
                        }
                    }
                }

                lista = doc.GetElementsByTagName("cfdi:Domicilio");
                foreach (XmlElement nodo in lista)
                {
                    foreach (XmlAttribute atributos in nodo.Attributes)
                    {
                        if (atributos.Name.Equals("codigoPostal"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("pais"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("estado"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("municipio"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("localidad"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("colonia"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("noExterior"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("calle"))
                        {
                            resultado.Add(atributos);
                        }

                        if (atributos.Name.Equals("noInterior"))
                        {
                            resultado.Add(atributos);
                        }
                    }
                }
            }
            catch (Exception)
            { }

            return resultado;
        }

        /// <summary>
        /// Prefixed counterpart of ObtenerAtributosRegimenesXML, reading Regimen from
        /// "cfdi:RegimenFiscal" elements.
        /// </summary>
        public static List<XmlAttribute> ObtenerAtributosRegimenesXMLCFDI(byte[] xml)
        {

            List<XmlAttribute> resultado = new List<XmlAttribute>();
            try
            {
                MemoryStream ms = new MemoryStream(xml);
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(ms);

                XmlNodeList lista = doc.GetElementsByTagName("cfdi:RegimenFiscal");

                foreach (XmlElement nodo in lista)
                {
                    foreach (XmlAttribute atributos in nodo.Attributes)
                    {
                        if (atributos.Name.Equals("Regimen"))
                        {
                            resultado.Add(atributos);
                        }
                    }
                }
            }
            catch (Exception)
            { }

            return resultado;
        }

        /// <summary>
        /// Reverses the five entities written by StringAnexo20 and trims. Because "&amp;amp;" is
        /// replaced first, "A&amp;amp;lt;B" becomes "A&amp;lt;B" and then "A&lt;B". Line breaks and
        /// tabs that StringAnexo20 turned into spaces are not restored.
        /// </summary>
        public static string ReverseStringAnexo20(string cadena)
        {
            cadena = cadena.Replace("&amp;", "&");       //& ampersand	&amp;
            cadena = cadena.Replace("&quot;", "\"");      //“ entrecomillado doble	&quot;
            cadena = cadena.Replace("&lt;", "<");            //< signo de menor que	&lt;
            cadena = cadena.Replace("&gt;", ">");            //> signo de mayor que	&gt;
            cadena = cadena.Replace("&apos;", "'");        //‘ comilla simple	&apos;
            return cadena.Trim();
        }

        #region Nuevos metodos transformados para 3.3 (Actualizar)

        /// <summary>
        /// Metodo que se encarga de parcear un comprobante version 33 a un CFD
        /// </summary>
        /// <param name="comprobante"></param>
        /// <param name="leyenda"></param>
        /// <param name="receptorCorreoElectronico"> En caso de no existir ingresar vacio (string.empty).</param>
        /// <param name="isCancelada"></param>
        /// <param name="ackCancelacion"></param>
        /// <param name="uuid"></param>
        /// <param name="noCertificadoSat"></param>
        /// <param name="selloSat"></param>
        /// <param name="fechaTimbrado"></param>
        /// <param name="isImport"></param>
        /// <param name="claveInternaTimbrado"></param>
        /// <param name="descripcionInternaTimbrado"></param>
        /// <param name="complementos"></param>
        public static TCfd ParserFromComprobante33ToCfd<TCfd>(
            LandaNia.Cfdi.v33.Comprobante comprobante,
            string leyenda,
            string receptorCorreoElectronico,
            bool isCancelada,
            string ackCancelacion,
            DateTime? fechaCancelacion,
            string uuid,
            string noCertificadoSat,
            string selloSat,
            DateTime? fechaTimbrado,
            bool isImport,
            string claveInternaTimbrado,
            string descripcionInternaTimbrado,
            List<XmlElement> complementos = null)
                where TCfd : CFD, new()
            {
            // The new() constraint lets callers receive any CFD subclass, filled the same way as a
            // plain CFD.
            TCfd cfd = new TCfd();
            // Scalar fields are copied as they are; SubTotal, Descuento and Total keep the scale
            // they had in the XML.
            cfd.Version = comprobante.Version;
            cfd.Folio = comprobante.Folio;
            cfd.Serie = comprobante.Serie;
            cfd.FechaExpedicion = comprobante.Fecha;
            cfd.Subtotal = comprobante.SubTotal;
            cfd.Descuento = comprobante.Descuento;
            cfd.Total = comprobante.Total;
            // The type is stored as the enum member name, not as its XML value.
            cfd.TipoDeComprobante = comprobante.TipoDeComprobante.ToString();
            // Optional enums are copied only when their Specified flag is set; EnumUtils gives the
            // XmlEnum attribute value, the catalog code that appears in the XML, rather than the
            // member name.
            if (comprobante.MetodoPagoSpecified)
                cfd.MetodoDePago = EnumUtils<LandaNia.Cfdi.v33.c_MetodoPago>.GetXmlEnumAttributeValueFromEnum(comprobante.MetodoPago);
            if (comprobante.FormaPagoSpecified)
                cfd.FormaDePago = EnumUtils<LandaNia.Cfdi.v33.c_FormaPago>.GetXmlEnumAttributeValueFromEnum(comprobante.FormaPago);
            cfd.LugarExpedicion = comprobante.LugarExpedicion;
            cfd.EmisorRFC = comprobante.Emisor != null ? comprobante.Emisor.Rfc : string.Empty;
            cfd.EmisorRazonSocial = comprobante.Emisor != null ? comprobante.Emisor.Nombre : string.Empty;
            cfd.ReceptorRFC = comprobante.Receptor != null ? comprobante.Receptor.Rfc : string.Empty;
            cfd.ReceptorCorreoElectronico = receptorCorreoElectronico;
            cfd.ReceptorRazonSocial = comprobante.Receptor != null ? comprobante.Receptor.Nombre : string.Empty;
            // The receiver's fiscal residence code is stored in ReceptorDireccion, and only when
            // it was present in the XML.
            if (comprobante.Receptor.ResidenciaFiscalSpecified)
                cfd.ReceptorDireccion = EnumUtils<LandaNia.Cfdi.v33.c_Pais>.GetXmlEnumAttributeValueFromEnum(comprobante.Receptor.ResidenciaFiscal);
            cfd.SelloDigital = comprobante.Sello;
            // The cadena original is not recomputed here and is stored empty.
            cfd.CadenaOriginal = string.Empty;
            cfd.IsCancelada = isCancelada;
            cfd.FechaCancelacion = fechaCancelacion;
            cfd.AckCancelacion = ackCancelacion;
            cfd.Uuid = uuid;
            cfd.NoCertificadoSat = noCertificadoSat;
            cfd.SelloSat = selloSat;
            cfd.FechaTimbrado = fechaTimbrado;

            // Each total sums the Importe of the matching entries and falls back to zero when the
            // array is missing: transfers of IVA 16.00 and IEPS 8.00 give a total of 24.00,
            // ivaTraslados 16.00 and, further below, TotalIepsTrasladado 8.00.
            var totalImpuestosTrasladados = comprobante.Impuestos != null && comprobante.Impuestos.Traslados != null ? comprobante.Impuestos.Traslados.Sum(e => e.Importe) : decimal.Zero;
            var totalImpuestosRetenidos = comprobante.Impuestos != null && comprobante.Impuestos.Retenciones != null ? comprobante.Impuestos.Retenciones.Sum(e => e.Importe) : decimal.Zero;
            // Iva, Isr and Ieps are compared, matching the
            // variable names they feed.
            var ivaTraslados = comprobante.Impuestos != null && comprobante.Impuestos.Traslados != null ? comprobante.Impuestos.Traslados.Where(e => e.Impuesto == LandaNia.Cfdi.v33.c_Impuesto.Iva).Sum(e => e.Importe) : decimal.Zero;
            var ivaRetenido = comprobante.Impuestos != null && comprobante.Impuestos.Retenciones != null ? comprobante.Impuestos.Retenciones.Where(e => e.Impuesto == LandaNia.Cfdi.v33.c_Impuesto.Iva).Sum(e => e.Importe) : decimal.Zero;
            var isrRetenido = comprobante.Impuestos != null && comprobante.Impuestos.Retenciones != null ? comprobante.Impuestos.Retenciones.Where(e => e.Impuesto == LandaNia.Cfdi.v33.c_Impuesto.Isr).Sum(e => e.Importe) : decimal.Zero;
            // Complements are located by local name only, so the first element called
            // ImpuestosLocales in the list is used whatever its namespace.
            var impuestosLocales = LandaNia.Cfdi.v33.Cfdi33Serializer.DeserealizaElementXml<LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocales>(complementos != null ? complementos.FirstOrDefault(e => e.LocalName == "ImpuestosLocales") : null);
            var impuestosTrasladosLocales = impuestosLocales != null && impuestosLocales.TrasladosLocales != null ? impuestosLocales.TrasladosLocales.Sum(e => e.Importe) : decimal.Zero;
            var impuestosRetenidosLocales = impuestosLocales != null && impuestosLocales.RetencionesLocales != null ? impuestosLocales.RetencionesLocales.Sum(e => e.Importe) : decimal.Zero;

            cfd.TotalImpuestosTrasladados = totalImpuestosTrasladados;
            cfd.TotalImpuestosRetenidos = totalImpuestosRetenidos;
            cfd.TotalImpuestosTrasladadosLocales = impuestosTrasladosLocales;
            cfd.TotalImpuestosRetenidosLocales = impuestosRetenidosLocales;
            cfd.CfdiType = 2;
            cfd.FolioTelvovia = null;
            cfd.Xml = null;
            cfd.Sucursal = EmpresaSingleton.SucursalActiva != null ? EmpresaSingleton.SucursalActiva.IdSucursal : 0;
            cfd.NombreSucursal = EmpresaSingleton.SucursalActiva != null ? EmpresaSingleton.SucursalActiva.Nombre : string.Empty;
            // A logged-in user with a non-empty Login is required; without one the method throws
            // before any user fields are set.
            if (EmpresaSingleton.UsuarioLogueado == null || string.IsNullOrEmpty(EmpresaSingleton.UsuarioLogueado?.Login)) throw new Exception("No se puede generar el Cfdi debido a que el usuario no se puede identificar.");
            cfd.Login = EmpresaSingleton.UsuarioLogueado != null ? EmpresaSingleton.UsuarioLogueado.Login : string.Empty;
            cfd.IdUsuario = EmpresaSingleton.UsuarioLogueado != null ? EmpresaSingleton.UsuarioLogueado.IdPersona : 0;
            cfd.IdTerminal = EmpresaSingleton.Terminal != null ? EmpresaSingleton.Terminal.IdTerminal : 0;
            cfd.LeyendaCfd = leyenda;
            // A comprobante counts as paid only when its payment method is present and equals PUE.
            cfd.IsPagado = comprobante.MetodoPagoSpecified && comprobante.MetodoPago == LandaNia.Cfdi.v33.c_MetodoPago.PUE;
            cfd.IsImport = isImport;
            // DateImport and FechaUltimoAnalisis use the local clock at the moment of mapping, not
            // any date from the XML.
            cfd.DateImport = DateTime.Now;
            cfd.IsEliminada = false;
            cfd.Moneda = comprobante.Moneda;
            cfd.FechaUltimoAnalisis = DateTime.Now;
            cfd.ObservacionesAnalisis = string.Empty;
            cfd.HaveNominaComplement = false;
            cfd.IvaTras = ivaTraslados;
            cfd.IvaRet = ivaRetenido;
            cfd.IsrRet = isrRetenido;
            cfd.SourceMd5 = string.Empty;
            cfd.SourceRow = 0;
            // ToString on these enums gives the member name rather than the XmlEnum catalog value
            // used for the payment fields; a missing Emisor or Receptor gives null.
            cfd.ClaveRegimenFiscalEmisorSat = comprobante?.Emisor?.RegimenFiscal.ToString();
            cfd.ClaveUsoCfdiSat = comprobante?.Receptor?.UsoCFDI.ToString();
            cfd.ClaveInternaTimbrado = claveInternaTimbrado;
            cfd.DescripcionInternaTimbrado = descripcionInternaTimbrado;
            var iefpsTraslados = comprobante.Impuestos != null && comprobante.Impuestos.Traslados != null ? comprobante.Impuestos.Traslados.Where(e => e.Impuesto == LandaNia.Cfdi.v33.c_Impuesto.Ieps).Sum(e => e.Importe) : decimal.Zero;
            cfd.TotalIepsTrasladado = iefpsTraslados;
            var iefpsRetenido = comprobante.Impuestos != null && comprobante.Impuestos.Retenciones != null ? comprobante.Impuestos.Retenciones.Where(e => e.Impuesto == LandaNia.Cfdi.v33.c_Impuesto.Ieps).Sum(e => e.Importe) : decimal.Zero;
            cfd.TotalIepsRetenido = iefpsRetenido;

            // The first element named Nomina is read as the 1.2 type, and HaveNominaComplement is
            // then true whenever that deserialization returns an object.
            Schemas.CFDI.Version12.Nomina complementoNomina = LandaNia.Cfdi.v33.Cfdi33Serializer.DeserealizaElementXml<Schemas.CFDI.Version12.Nomina>(complementos != null ? complementos.FirstOrDefault(e => e.LocalName == "Nomina") : null);

            cfd.HaveNominaComplement = complementoNomina != null;
            if (complementoNomina != null)
            {
                // The payroll receiver sub-element is read without a null check once a payroll
                // complement is found.
                cfd.Curp = complementoNomina.Receptor.Curp;
                cfd.Nss = complementoNomina.Receptor.NumSeguridadSocial;
                cfd.Departamento = complementoNomina.Receptor.Departamento;
                cfd.Puesto = complementoNomina.Receptor.Puesto;
                cfd.FechaRecepcion = DateTime.Now;
                cfd.CodigoEmpleado = complementoNomina.Receptor.NumEmpleado;
                cfd.FechaPago = complementoNomina.FechaPago;
                cfd.FechaInicialPago = complementoNomina.FechaInicialPago;
                cfd.FechaFinalPago = complementoNomina.FechaFinalPago;
                cfd.VersionComplementoNomina = complementoNomina.Version;
            }

            cfd.Confirmacion = comprobante.Confirmacion;
            // Only the presence of a donation complement is recorded; none of its fields are
            // copied.
            cfd.TieneComplementoDonataria = LandaNia.Cfdi.v33.Cfdi33Serializer.DeserealizaElementXml<LandaNia.Complementos.Donatarias.v11.Donatarias>(complementos != null ? complementos.FirstOrDefault(e => e.LocalName == "Donatarias") : null) != null;

            #region Cfdi Relacionados

            // Each related UUID becomes its own record, all sharing the group's single
            // TipoRelacion.
            if (comprobante.CfdiRelacionados != null && comprobante.CfdiRelacionados.CfdiRelacionado != null)
            {
                foreach (var itemCfdiRel in comprobante.CfdiRelacionados.CfdiRelacionado)
                {
                    CfdiRelacionado cfdiRel = new CfdiRelacionado();
                    cfdiRel.Uuid = itemCfdiRel.UUID;
                    cfdiRel.ClaveTipoRelacion = comprobante.CfdiRelacionados.TipoRelacion;
                    cfd.CfdiRelacionado.Add(cfdiRel);
                }
            }

            #endregion Cfdi Relacionados

            #region Pagos

            // The payment complement is also taken as the first element named Pagos; nothing is
            // added when it is missing or has no Pago entries.
            var complementoPagos = LandaNia.Cfdi.v33.Cfdi33Serializer.DeserealizaElementXml<LandaNia.Complementos.Pagos.v10.Pagos>(complementos != null ? complementos.FirstOrDefault(e => e.LocalName == "Pagos") : null);

            if (complementoPagos != null && complementoPagos.Pago != null && complementoPagos.Pago.Length > 0)
            {
                foreach (var pago in complementoPagos.Pago)
                {
                    PagoFiscal pagoFiscal = CfdiUtil.ParserFromComprobante33ToPagoFiscal(pago);
                    // Each payment record gets the version of the enclosing complement, since the
                    // per-payment mapper does not receive it.
                    pagoFiscal.VersionComplemento = complementoPagos.Version;
                    cfd.PagosFiscales.Add(pagoFiscal);
                }
            }

            #endregion Pagos
            return cfd;
        }

        public static PagoFiscal ParserFromComprobante33ToPagoFiscal(LandaNia.Complementos.Pagos.v10.PagosPago pago)
        {
            // Copies one Pagos 1.0 payment into a PagoFiscal together with its related documents;
            // optional values are copied only when their Specified flag is set, and enums are
            // stored as their XmlEnum catalog values.
            var pagoFiscal = new PagoFiscal();
            pagoFiscal.FechaPagoFiscal = pago.FechaPago;
            pagoFiscal.FormaPagoP = EnumUtils<LandaNia.Complementos.Pagos.v10.c_FormaPago>.GetXmlEnumAttributeValueFromEnum(pago.FormaDePagoP);
            pagoFiscal.MonedaP = EnumUtils<LandaNia.Complementos.Pagos.v10.c_Moneda>.GetXmlEnumAttributeValueFromEnum(pago.MonedaP);
            // The exchange rate is optional in the payment, so the target keeps its default when
            // it is absent.
            if (pago.TipoCambioPSpecified)
                pagoFiscal.TipoCambioP = pago.TipoCambioP;
            pagoFiscal.Monto = pago.Monto;
            pagoFiscal.NumeroOperacion = pago.NumOperacion;
            pagoFiscal.RfcEmisorCtaOrd = pago.RfcEmisorCtaOrd;
            pagoFiscal.NomBancoOrdExt = pago.NomBancoOrdExt;
            pagoFiscal.CtaOrdenante = pago.CtaOrdenante;
            pagoFiscal.RfcEmisorCtaBen = pago.RfcEmisorCtaBen;
            pagoFiscal.CtaBeneficiario = pago.CtaBeneficiario;
            if (pago.TipoCadPagoSpecified)
                pagoFiscal.TipoCadPago = EnumUtils<LandaNia.Complementos.Pagos.v10.c_TipoCadenaPago>.GetXmlEnumAttributeValueFromEnum(pago.TipoCadPago);
            // Certificate and seal arrive as byte arrays and are stored as base64 text; null
            // arrays leave the targets unset.
            if (pago.CertPago != null) pagoFiscal.CertPago = Convert.ToBase64String(pago.CertPago);
            pagoFiscal.CadPago = pago.CadPago;
            if (pago.SelloPago != null) pagoFiscal.SelloPago = Convert.ToBase64String(pago.SelloPago);

            // DoctoRelacionado is optional in Pagos 1.0; a payment without it adds no documents.
            foreach (var doctoRel in pago?.DoctoRelacionado ?? new LandaNia.Complementos.Pagos.v10.PagosPagoDoctoRelacionado[0])
            {
                DoctoRelacionado doctoRelacionadoFiscal = new DoctoRelacionado();
                doctoRelacionadoFiscal.IdDocumento = doctoRel.IdDocumento;
                doctoRelacionadoFiscal.Serie = doctoRel.Serie;
                doctoRelacionadoFiscal.Folio = doctoRel.Folio;
                doctoRelacionadoFiscal.MonedaDR = EnumUtils<LandaNia.Complementos.Pagos.v10.c_Moneda>.GetXmlEnumAttributeValueFromEnum(doctoRel.MonedaDR);
                if (doctoRel.TipoCambioDRSpecified)
                    doctoRelacionadoFiscal.TipoCambioDR = doctoRel.TipoCambioDR;
                doctoRelacionadoFiscal.MetodoDePagoDR = EnumUtils<LandaNia.Complementos.Pagos.v10.c_MetodoPago>.GetXmlEnumAttributeValueFromEnum(doctoRel.MetodoDePagoDR);
                // NumParcialidad is text in the XML: "2" becomes 2, while a non-numeric value such
                // as "2a" leaves NumeroParcialidad unset without an error.
                if (!string.IsNullOrEmpty(doctoRel.NumParcialidad))
                {
                    int parcialidad = 0;
                    if (int.TryParse(doctoRel.NumParcialidad, out parcialidad))
                        doctoRelacionadoFiscal.NumeroParcialidad = parcialidad;
                }
                // The three balance amounts are each copied only when present, so a missing one
                // keeps its default rather than becoming zero.
                if (doctoRel.ImpSaldoAntSpecified)
                    doctoRelacionadoFiscal.ImporteSaldoAnterior = doctoRel.ImpSaldoAnt;
                if (doctoRel.ImpPagadoSpecified)
                    doctoRelacionadoFiscal.ImportePagado = doctoRel.ImpPagado;
                if (doctoRel.ImpSaldoInsolutoSpecified)
                    doctoRelacionadoFiscal.ImporteSaldoInsoluto = doctoRel.ImpSaldoInsoluto;
                pagoFiscal.DoctoRelacionado.Add(doctoRelacionadoFiscal);
            }

            return pagoFiscal;
        }

        #endregion Nuevos metodos transformados para 3.3 (Actualizar)

        #region Inicia codigo de validacion  a quitar

        /// <summary>
        /// Metodo que se encarga de parcear un comprobante version 32 a un CFD
        /// </summary>
        /// <param name="comprobante"></param>
        /// <param name="leyenda"></param>
        /// <param name="receptorCorreoElectronico"> En caso de no existir ingresar vacio (string.empty).</param>
        /// <param name="isCancelada"></param>
        /// <param name="ackCancelacion"></param>
        /// <param name="uuid"></param>
        /// <param name="noCertificadoSat"></param>
        /// <param name="selloSat"></param>
        /// <param name="fechaTimbrado"></param>
        /// <param name="impuestosLocales"></param>
        /// <param name="isImport"></param>
        /// <param name="claveInternaTimbrado"></param>
        /// <param name="descripcionInternaTimbrado"></param>
        public static CFD ParserFromComprobante32ToCfd(
            LandaNia.Cfdi.v32.Comprobante comprobante,
            string leyenda,
            string receptorCorreoElectronico,
            bool isCancelada,
            string ackCancelacion,
            string uuid,
            string noCertificadoSat,
            string selloSat,
            DateTime? fechaTimbrado,
            LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocales impuestosLocales,
            bool isImport,
            string claveInternaTimbrado,
            string descripcionInternaTimbrado)
        {
            // Maps a 3.2 comprobante to a CFD record, flattening each address into a "name:value"
            // list joined by '|' and summing taxes by their text names. Session data such as
            // branch, user and terminal comes from EmpresaSingleton, with zero or empty when it is
            // not set.
            CFD cfd = new CFD();
            cfd.Version = comprobante.version;
            cfd.Folio = comprobante.folio;
            cfd.Serie = comprobante.serie;
            cfd.FechaExpedicion = comprobante.fecha;
            cfd.Subtotal = comprobante.subTotal;
            cfd.Descuento = comprobante.descuento;
            cfd.Total = comprobante.total;
            cfd.TipoDeComprobante = comprobante.tipoDeComprobante.ToString();
            cfd.MetodoDePago = comprobante.metodoDePago;
            cfd.FormaDePago = comprobante.formaDePago;
            cfd.LugarExpedicion = comprobante.LugarExpedicion;
            cfd.EmisorRFC = comprobante.Emisor != null ? comprobante.Emisor.rfc : string.Empty;
            cfd.EmisorRazonSocial = comprobante.Emisor != null ? comprobante.Emisor.nombre : string.Empty;
            // A missing field becomes an empty value, so an address with only calle "Centro" and
            // codigoPostal "01000" gives "calle:Centro|noExterior:|...|codigoPostal:01000"; with
            // no issuer or address the whole string is empty.
            string emisorDireccion = comprobante.Emisor != null && comprobante.Emisor.DomicilioFiscal != null ?
                string.Format("calle:{0}|noExterior:{1}|noInterior:{2}|colonia:{3}|localidad:{4}|referencia:{5}|municipio:{6}|estado:{7}|pais:{8}|codigoPostal:{9}",
                string.IsNullOrEmpty(comprobante.Emisor.DomicilioFiscal.calle) ? string.Empty : comprobante.Emisor.DomicilioFiscal.calle,
                string.IsNullOrEmpty(comprobante.Emisor.DomicilioFiscal.noExterior) ? string.Empty : comprobante.Emisor.DomicilioFiscal.noExterior,
                string.IsNullOrEmpty(comprobante.Emisor.DomicilioFiscal.noInterior) ? string.Empty : comprobante.Emisor.DomicilioFiscal.noInterior,
                string.IsNullOrEmpty(comprobante.Emisor.DomicilioFiscal.colonia) ? string.Empty : comprobante.Emisor.DomicilioFiscal.colonia,
                string.IsNullOrEmpty(comprobante.Emisor.DomicilioFiscal.localidad) ? string.Empty : comprobante.Emisor.DomicilioFiscal.localidad,
                string.IsNullOrEmpty(comprobante.Emisor.DomicilioFiscal.referencia) ? string.Empty : comprobante.Emisor.DomicilioFiscal.referencia,
                string.IsNullOrEmpty(comprobante.Emisor.DomicilioFiscal.municipio) ? string.Empty : comprobante.Emisor.DomicilioFiscal.municipio,
                string.IsNullOrEmpty(comprobante.Emisor.DomicilioFiscal.estado) ? string.Empty : comprobante.Emisor.DomicilioFiscal.estado,
                string.IsNullOrEmpty(comprobante.Emisor.DomicilioFiscal.pais) ? string.Empty : comprobante.Emisor.DomicilioFiscal.pais,
                string.IsNullOrEmpty(comprobante.Emisor.DomicilioFiscal.codigoPostal) ? string.Empty : comprobante.Emisor.DomicilioFiscal.codigoPostal)
                : string.Empty;
            cfd.EmisorDireccion = emisorDireccion;
            cfd.ReceptorRFC = comprobante.Receptor != null ? comprobante.Receptor.rfc : string.Empty;
            cfd.ReceptorCorreoElectronico = receptorCorreoElectronico;
            cfd.ReceptorRazonSocial = comprobante.Receptor != null ? comprobante.Receptor.nombre : string.Empty;
            string receptorDireccion = comprobante.Receptor != null && comprobante.Receptor.Domicilio != null ?
                string.Format("calle:{0}|noExterior:{1}|noInterior:{2}|colonia:{3}|localidad:{4}|referencia:{5}|municipio:{6}|estado:{7}|pais:{8}|codigoPostal:{9}",
                string.IsNullOrEmpty(comprobante.Receptor.Domicilio.calle) ? string.Empty : comprobante.Receptor.Domicilio.calle,
                string.IsNullOrEmpty(comprobante.Receptor.Domicilio.noExterior) ? string.Empty : comprobante.Receptor.Domicilio.noExterior,
                string.IsNullOrEmpty(comprobante.Receptor.Domicilio.noInterior) ? string.Empty : comprobante.Receptor.Domicilio.noInterior,
                string.IsNullOrEmpty(comprobante.Receptor.Domicilio.colonia) ? string.Empty : comprobante.Receptor.Domicilio.colonia,
                string.IsNullOrEmpty(comprobante.Receptor.Domicilio.localidad) ? string.Empty : comprobante.Receptor.Domicilio.localidad,
                string.IsNullOrEmpty(comprobante.Receptor.Domicilio.referencia) ? string.Empty : comprobante.Receptor.Domicilio.referencia,
                string.IsNullOrEmpty(comprobante.Receptor.Domicilio.municipio) ? string.Empty : comprobante.Receptor.Domicilio.municipio,
                string.IsNullOrEmpty(comprobante.Receptor.Domicilio.estado) ? string.Empty : comprobante.Receptor.Domicilio.estado,
                string.IsNullOrEmpty(comprobante.Receptor.Domicilio.pais) ? string.Empty : comprobante.Receptor.Domicilio.pais,
                string.IsNullOrEmpty(comprobante.Receptor.Domicilio.codigoPostal) ? string.Empty : comprobante.Receptor.Domicilio.codigoPostal)
                : string.Empty;
            cfd.ReceptorDireccion = receptorDireccion;
            cfd.MotivoDescuento = comprobante.motivoDescuento;
            cfd.SelloDigital = comprobante.sello;
            cfd.CadenaOriginal = string.Empty;
            cfd.IsCancelada = isCancelada;
            cfd.FechaCancelacion = DateTime.Now;
            cfd.AckCancelacion = ackCancelacion;
            cfd.Uuid = uuid;
            cfd.NoCertificadoSat = noCertificadoSat;
            cfd.SelloSat = selloSat;
            cfd.FechaTimbrado = fechaTimbrado;
            // NumCtaPago exists only in the 3.2 model and is copied as it is.
            cfd.NumCtaPago = comprobante.NumCtaPago;

            var totalImpuestosTrasladados = comprobante.Impuestos != null && comprobante.Impuestos.Traslados != null ? comprobante.Impuestos.Traslados.Sum(e => e.importe) : decimal.Zero;
            var totalImpuestosRetenidos = comprobante.Impuestos != null && comprobante.Impuestos.Retenciones != null ? comprobante.Impuestos.Retenciones.Sum(e => e.importe) : decimal.Zero;
            // In 3.2 the tax kind is text, so the match is a case-insensitive substring test:
            // "IVA" and "iva" both count. Entries with a null impuesto would throw on ToLower.
            var ivaTraslado = comprobante.Impuestos != null && comprobante.Impuestos.Traslados != null ? comprobante.Impuestos.Traslados.Where(e => e.impuesto.ToLower().Contains("iva")).Sum(e => e.importe) : decimal.Zero;
            var ivaRetenido = comprobante.Impuestos != null && comprobante.Impuestos.Retenciones != null ? comprobante.Impuestos.Retenciones.Where(e => e.impuesto.ToLower().Contains("iva")).Sum(e => e.importe) : decimal.Zero;
            var isrRetenido = comprobante.Impuestos != null && comprobante.Impuestos.Retenciones != null ? comprobante.Impuestos.Retenciones.Where(e => e.impuesto.ToLower().Contains("isr")).Sum(e => e.importe) : decimal.Zero;
            // Local tax totals come from the separately passed complement, not from the
            // comprobante itself; a null complement gives zero.
            var totalImpuestosTrasladadosLocales = impuestosLocales != null && impuestosLocales.TrasladosLocales != null ? impuestosLocales.TrasladosLocales.Sum(e => e.Importe) : decimal.Zero;
            var totalImpuestosRetenidosLocales = impuestosLocales != null && impuestosLocales.RetencionesLocales != null ? impuestosLocales.RetencionesLocales.Sum(e => e.Importe) : decimal.Zero;

            cfd.TotalImpuestosTrasladados = totalImpuestosTrasladados;
            cfd.TotalImpuestosRetenidos = totalImpuestosRetenidos;
            cfd.TotalImpuestosTrasladadosLocales = totalImpuestosTrasladadosLocales;
            cfd.TotalImpuestosRetenidosLocales = totalImpuestosRetenidosLocales;
            cfd.CfdiType = 2;
            cfd.FolioTelvovia = null;
            cfd.Xml = null;
            cfd.Sucursal = EmpresaSingleton.SucursalActiva != null ? EmpresaSingleton.SucursalActiva.IdSucursal : 0;
            cfd.Login = EmpresaSingleton.UsuarioLogueado != null ? EmpresaSingleton.UsuarioLogueado.Login : string.Empty;
            cfd.IdUsuario = EmpresaSingleton.UsuarioLogueado != null ? EmpresaSingleton.UsuarioLogueado.IdPersona : 0;
            cfd.IdTerminal = EmpresaSingleton.Terminal != null ? EmpresaSingleton.Terminal.IdTerminal : 0;
            cfd.LeyendaCfd = leyenda;
            // The 3.2 mapping always stores IsPagado as false, whatever the payment method text
            // says.
            cfd.IsPagado = false;
            cfd.IsImport = isImport;
            cfd.DateImport = DateTime.Now;
            cfd.IsEliminada = false;
            cfd.Moneda = comprobante.Moneda;
            cfd.FechaUltimoAnalisis = DateTime.Now;
            cfd.ObservacionesAnalisis = string.Empty;
            cfd.HaveNominaComplement = false;
            cfd.IvaTras = ivaTraslado;
            cfd.IvaRet = ivaRetenido;
            cfd.IsrRet = isrRetenido;
            cfd.SourceMd5 = string.Empty;
            cfd.SourceRow = 0;
            cfd.ClaveInternaTimbrado = claveInternaTimbrado;
            cfd.DescripcionInternaTimbrado = descripcionInternaTimbrado;
            return cfd;
        }

        /// <summary>
        /// Metodo que se encarga de parcear un comprobante version 32 a un CFD
        /// </summary>
        /// <param name="comprobante"></param>
        /// <param name="complementoNomina11"></param>
        /// <param name="leyenda"></param>
        /// <param name="receptorCorreoElectronico"> En caso de no existir ingresar vacio (string.empty).</param>
        /// <param name="isCancelada"></param>
        /// <param name="ackCancelacion"></param>
        /// <param name="uuid"></param>
        /// <param name="noCertificadoSat"></param>
        /// <param name="selloSat"></param>
        /// <param name="fechaTimbrado"></param>
        /// <param name="impuestosLocales"></param>
        /// <param name="isImport"></param>
        /// <param name="claveInternaTimbrado"></param>
        /// <param name="descripcionInternaTimbrado"></param>
        public static CFD ParserFromComprobante32ToCfd(
            LandaNia.Cfdi.v32.Comprobante comprobante,
            Schemas.CFDI.Nomina complementoNomina11,
            string leyenda,
            string receptorCorreoElectronico,
            bool isCancelada,
            string ackCancelacion,
            string uuid,
            string noCertificadoSat,
            string selloSat,
            DateTime? fechaTimbrado,
            LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocales impuestosLocales,
            bool isImport,
            string claveInternaTimbrado,
            string descripcionInternaTimbrado)
        {
            // Builds the base record with the shared overload, then adds the payroll 1.1 fields
            // when that complement is given.
            CFD cfd = ParserFromComprobante32ToCfd(
                comprobante,
                leyenda,
                receptorCorreoElectronico,
                isCancelada,
                ackCancelacion,
                uuid,
                noCertificadoSat,
                selloSat,
                fechaTimbrado,
                impuestosLocales,
                isImport,
                claveInternaTimbrado,
                descripcionInternaTimbrado);
            // HaveNominaComplement overwrites the false set by the base overload; the payroll
            // fields are taken straight from the top level of the 1.1 object.
            cfd.HaveNominaComplement = complementoNomina11 != null;
            if (complementoNomina11 != null)
            {
                cfd.Curp = complementoNomina11.CURP;
                cfd.Nss = complementoNomina11.NumSeguridadSocial;
                cfd.Departamento = complementoNomina11.Departamento;
                cfd.Puesto = complementoNomina11.Puesto;
                cfd.FechaRecepcion = DateTime.Now;
                cfd.CodigoEmpleado = complementoNomina11.NumEmpleado;
                cfd.FechaPago = complementoNomina11.FechaPago;
                cfd.FechaInicialPago = complementoNomina11.FechaInicialPago;
                cfd.FechaFinalPago = complementoNomina11.FechaFinalPago;
                cfd.VersionComplementoNomina = complementoNomina11.Version;
            }
            return cfd;
        }

        /// <summary>
        /// Metodo que se encarga de parcear un comprobante version 32 a un CFD
        /// </summary>
        /// <param name="comprobante"></param>
        /// <param name="complementoNomina12"></param>
        /// <param name="leyenda"></param>
        /// <param name="receptorCorreoElectronico"> En caso de no existir ingresar vacio (string.empty).</param>
        /// <param name="isCancelada"></param>
        /// <param name="ackCancelacion"></param>
        /// <param name="uuid"></param>
        /// <param name="noCertificadoSat"></param>
        /// <param name="selloSat"></param>
        /// <param name="fechaTimbrado"></param>
        /// <param name="impuestosLocales"></param>
        /// <param name="isImport"></param>
        /// <param name="claveInternaTimbrado"></param>
        /// <param name="descripcionInternaTimbrado"></param>
        public static CFD ParserFromComprobante32ToCfd(
            LandaNia.Cfdi.v32.Comprobante comprobante,
            Schemas.CFDI.Version12.Nomina complementoNomina12,
            string leyenda,
            string receptorCorreoElectronico,
            bool isCancelada,
            string ackCancelacion,
            string uuid,
            string noCertificadoSat,
            string selloSat,
            DateTime? fechaTimbrado,
            LandaNia.Complementos.ImpuestosLocales.v10.ImpuestosLocales impuestosLocales,
            bool isImport,
            string claveInternaTimbrado,
            string descripcionInternaTimbrado)
        {
            // Same as the 1.1 overload, but the employee fields are read from the Receptor
            // sub-element of the 1.2 payroll complement.
            CFD cfd = ParserFromComprobante32ToCfd(
                comprobante,
                leyenda,
                receptorCorreoElectronico,
                isCancelada,
                ackCancelacion,
                uuid,
                noCertificadoSat,
                selloSat,
                fechaTimbrado,
                impuestosLocales,
                isImport,
                claveInternaTimbrado,
                descripcionInternaTimbrado);
            cfd.HaveNominaComplement = complementoNomina12 != null;
            if (complementoNomina12 != null)
            {
                // The 1.2 receiver is expected to be present whenever the complement is given,
                // since it is read without a null check.
                cfd.Curp = complementoNomina12.Receptor.Curp;
                cfd.Nss = complementoNomina12.Receptor.NumSeguridadSocial;
                cfd.Departamento = complementoNomina12.Receptor.Departamento;
                cfd.Puesto = complementoNomina12.Receptor.Puesto;
                cfd.FechaRecepcion = DateTime.Now;
                cfd.CodigoEmpleado = complementoNomina12.Receptor.NumEmpleado;
                cfd.FechaPago = complementoNomina12.FechaPago;
                cfd.FechaInicialPago = complementoNomina12.FechaInicialPago;
                cfd.FechaFinalPago = complementoNomina12.FechaFinalPago;
                cfd.VersionComplementoNomina = complementoNomina12.Version;
            }
            return cfd;
        }

        /// <summary>
        /// Metodo que se encarga de parcear una factura electronica a un comprobante 3.2, este metodo es solo para pruebas y transcriptores no productivos.
        /// </summary>
        public static LandaNia.Cfdi.v32.Comprobante ParserFromFacturaElectronica(Empresa empresa, FacturaElectronica facturaElectronica, int tipoIngresoEgresoTraslado, bool isIvaExcento = false, List<object> complementos = null)
        {
            // A payroll receipt always behaves as IVA-exempt, so it never gets the IVA transfer
            // block or a transfer total, whatever the caller passed.
            if (facturaElectronica.ReciboNomina != null) isIvaExcento = true; // El cliente quiere todos los recibos de nomina con este Tax code.
            // The integer is cast to the enum without a range check, so it must equal the ordinal
            // of a defined type.
            LandaNia.Cfdi.v32.ComprobanteTipoDeComprobante _tipoDeComprobante = (LandaNia.Cfdi.v32.ComprobanteTipoDeComprobante)tipoIngresoEgresoTraslado;
            LandaNia.Cfdi.v32.Comprobante comprobante = null;
            // These two fields are checked before any object is built, so a missing place of issue
            // or payment method fails fast with a CFDI_01 CodeException that names the field.
            if (string.IsNullOrEmpty(facturaElectronica.LugarDeExpedicion)) throw new Com.TorriVia.Utils.CodeException("CFDI_01", string.Format(global::pymeClient.ExceptionCodes.CFDI_01, "lugarDeExpedicion"));
            if (string.IsNullOrEmpty(facturaElectronica.MetodoDePago)) throw new Com.TorriVia.Utils.CodeException("CFDI_01", string.Format(global::pymeClient.ExceptionCodes.CFDI_01, "metodoDePago"));
            // The active branch must be set; its certificate number and certificate bytes are read
            // a few lines below without a null check.
            Sucursal sucursal = EmpresaSingleton.SucursalActiva;
            comprobante = new LandaNia.Cfdi.v32.Comprobante();
            comprobante.version = "3.2";
            // Serie, folio and date are taken only when a Folio is attached; without one they stay
            // at their defaults.
            if (facturaElectronica.Folio != null)
            {
                if (!string.IsNullOrEmpty(facturaElectronica.Folio.Serie)) comprobante.serie = !string.IsNullOrEmpty(facturaElectronica.Folio.Serie) ? StringAnexo20CFDI(facturaElectronica.Folio.Serie) : null;
                comprobante.folio = !string.IsNullOrEmpty(facturaElectronica.Folio.NFolio.ToString()) ? StringAnexo20CFDI(facturaElectronica.Folio.NFolio.ToString()) : null;
                // The date is set only when FechadeUso has been assigned, and it is truncated to
                // whole seconds by the format-and-parse pair.
                if (!facturaElectronica.Folio.FechadeUso.Equals(default(DateTime)))
                    comprobante.fecha = DateTime.Parse(facturaElectronica.Folio.FechadeUso.ToString("yyyy-MM-ddTHH:mm:ss"));
            }
            if (!string.IsNullOrEmpty(facturaElectronica.FormadePago)) comprobante.formaDePago = !string.IsNullOrEmpty(facturaElectronica.FormadePago) ? StringAnexo20CFDI(facturaElectronica.FormadePago) : null;
            else throw new Com.TorriVia.Utils.CodeException("CFDI_01", string.Format(global::pymeClient.ExceptionCodes.CFDI_01, "formaDePago"));
            // Both the certificate number and its base64 body are required and throw a CFDI_01
            // exception when empty.
            comprobante.noCertificado = !string.IsNullOrEmpty(sucursal.NumeroCetificado) ? StringAnexo20CFDI(sucursal.NumeroCetificado) : null;
            if (string.IsNullOrEmpty(comprobante.noCertificado)) throw new Com.TorriVia.Utils.CodeException("CFDI_01", string.Format(global::pymeClient.ExceptionCodes.CFDI_01, "noCertificado"));
            comprobante.certificado = SerializaCertificadoBase64(sucursal.CertificadoDigital.ContentBytes);
            if (string.IsNullOrEmpty(comprobante.certificado)) throw new Com.TorriVia.Utils.CodeException("CFDI_01", string.Format(global::pymeClient.ExceptionCodes.CFDI_01, "certificado"));
            comprobante.condicionesDePago = !string.IsNullOrEmpty(facturaElectronica.CondicionesDePago) ? StringAnexo20CFDI(facturaElectronica.CondicionesDePago) : null;
            // "#,0.00" followed by decimal.Parse rounds to two decimals and fixes the scale, so
            // 1160.456 becomes 1160.46 and 100 becomes 100.00, and the XML shows two decimals.
            comprobante.subTotal = decimal.Parse(facturaElectronica.Importe.ToString("#,0.00"));
            comprobante.descuento = decimal.Parse(facturaElectronica.Descuento.ToString("#,0.00"));
            comprobante.motivoDescuento = !string.IsNullOrEmpty(facturaElectronica.MotivoDescuento) ? StringAnexo20CFDI(facturaElectronica.MotivoDescuento) : null;
            // The discount is always flagged as present, so it is written even when it is 0.00.
            comprobante.descuentoSpecified = true;
            // Exchange rate and currency are optional and left null when empty, so their
            // attributes are omitted.
            comprobante.TipoCambio = !string.IsNullOrEmpty(facturaElectronica.TipoDeCambio) ? StringAnexo20CFDI(facturaElectronica.TipoDeCambio) : null;
            comprobante.Moneda = !string.IsNullOrEmpty(facturaElectronica.Moneda) ? StringAnexo20CFDI(facturaElectronica.Moneda) : null;
            comprobante.total = decimal.Parse(facturaElectronica.Total.ToString("#,0.00"));
            comprobante.tipoDeComprobante = _tipoDeComprobante;
            comprobante.metodoDePago = !string.IsNullOrEmpty(facturaElectronica.MetodoDePago) ? StringAnexo20CFDI(facturaElectronica.MetodoDePago) : null;
            if (string.IsNullOrEmpty(comprobante.metodoDePago)) throw new Com.TorriVia.Utils.CodeException("CFDI_01", string.Format(global::pymeClient.ExceptionCodes.CFDI_01, "metodoDePago"));
            comprobante.LugarExpedicion = !string.IsNullOrEmpty(facturaElectronica.LugarDeExpedicion) ? StringAnexo20CFDI(facturaElectronica.LugarDeExpedicion) : null;
            if (string.IsNullOrEmpty(comprobante.LugarExpedicion)) throw new Com.TorriVia.Utils.CodeException("CFDI_01", string.Format(global::pymeClient.ExceptionCodes.CFDI_01, "LugarExpedicion"));
            // An account number is taken only with at least four characters: "123" is dropped,
            // "1234" is kept, and either way it is then trimmed or set to null.
            if (!string.IsNullOrEmpty(facturaElectronica.NumeroDeCuenta))
                if (facturaElectronica.NumeroDeCuenta.Length >= 4)
                    comprobante.NumCtaPago = facturaElectronica.NumeroDeCuenta;
            comprobante.NumCtaPago = !string.IsNullOrEmpty(comprobante.NumCtaPago) ? StringAnexo20CFDI(comprobante.NumCtaPago) : null;
            // The seal is cleared here and filled later by CrearCFDIXMLV3_2 after the cadena
            // original is computed.
            comprobante.sello = null;

            LandaNia.Cfdi.v32.ComprobanteEmisor emisor = new LandaNia.Cfdi.v32.ComprobanteEmisor();
            emisor.rfc = !string.IsNullOrEmpty(empresa.RFC) ? StringAnexo20CFDI(empresa.RFC) : null;
            if (string.IsNullOrEmpty(emisor.rfc)) throw new Com.TorriVia.Utils.CodeException("CFDI_01", string.Format(global::pymeClient.ExceptionCodes.CFDI_01, "Rfc del Emisor"));
            emisor.nombre = !string.IsNullOrEmpty(empresa.RazonSocial) ? StringAnexo20CFDI(empresa.RazonSocial) : null;
            // Issuer address parts come from the company; RFC, street, municipality, state,
            // country and postal code are required and each throws a CFDI_01 exception naming it
            // when empty.
            emisor.DomicilioFiscal = new LandaNia.Cfdi.v32.t_UbicacionFiscal();
            emisor.DomicilioFiscal.calle = !string.IsNullOrEmpty(empresa.Direccion.Calle) ? StringAnexo20CFDI(empresa.Direccion.Calle) : null;
            if (string.IsNullOrEmpty(emisor.DomicilioFiscal.calle)) throw new Com.TorriVia.Utils.CodeException("CFDI_01", string.Format(global::pymeClient.ExceptionCodes.CFDI_01, "Calle del Emisor"));
            emisor.DomicilioFiscal.noExterior = !string.IsNullOrEmpty(empresa.Direccion.NumeroExterior) ? StringAnexo20CFDI(empresa.Direccion.NumeroExterior) : null;
            emisor.DomicilioFiscal.noInterior = !string.IsNullOrEmpty(empresa.Direccion.NumeroInterior) ? StringAnexo20CFDI(empresa.Direccion.NumeroInterior) : null;
            emisor.DomicilioFiscal.colonia = !string.IsNullOrEmpty(empresa.Direccion.Colonia) ? StringAnexo20CFDI(empresa.Direccion.Colonia) : null;
            // Locality, city, state and country are objects whose ToString text is written, and
            // only when the object itself is non-null.
            if (empresa.Direccion.Localidad != null) emisor.DomicilioFiscal.localidad = !string.IsNullOrEmpty(empresa.Direccion.Localidad.ToString()) ? StringAnexo20CFDI(empresa.Direccion.Localidad.ToString()) : null;
            emisor.DomicilioFiscal.referencia = !string.IsNullOrEmpty(empresa.DireccionFiscal) ? StringAnexo20CFDI(empresa.DireccionFiscal) : null;
            if (empresa.Direccion.Ciudad != null) emisor.DomicilioFiscal.municipio = !string.IsNullOrEmpty(empresa.Direccion.Ciudad.ToString()) ? StringAnexo20CFDI(empresa.Direccion.Ciudad.ToString()) : null;
            if (string.IsNullOrEmpty(emisor.DomicilioFiscal.municipio)) throw new Com.TorriVia.Utils.CodeException("CFDI_01", string.Format(global::pymeClient.ExceptionCodes.CFDI_01, "Municipio del Emisor"));
            if (empresa.Direccion.Estado != null) emisor.DomicilioFiscal.estado = !string.IsNullOrEmpty(empresa.Direccion.Estado.ToString()) ? StringAnexo20CFDI(empresa.Direccion.Estado.ToString()) : null;
            if (string.IsNullOrEmpty(emisor.DomicilioFiscal.estado)) throw new Com.TorriVia.Utils.CodeException("CFDI_01", string.Format(global::pymeClient.ExceptionCodes.CFDI_01, "Estado del Emisor"));
            // The country is taken only when it has a non-empty Nombre, but the value written is
            // the object's ToString.
            if (empresa.Direccion.Pais != null && !string.IsNullOrEmpty(empresa.Direccion.Pais.Nombre)) emisor.DomicilioFiscal.pais = !string.IsNullOrEmpty(empresa.Direccion.Pais.ToString()) ? StringAnexo20CFDI(empresa.Direccion.Pais.ToString()) : null;
            if (string.IsNullOrEmpty(emisor.DomicilioFiscal.pais)) throw new Com.TorriVia.Utils.CodeException("CFDI_01", string.Format(global::pymeClient.ExceptionCodes.CFDI_01, "Pais del Emisor"));
            emisor.DomicilioFiscal.codigoPostal = !string.IsNullOrEmpty(empresa.Direccion.CodigoPostal) ? StringAnexo20CFDI(empresa.Direccion.CodigoPostal) : null;
            if (string.IsNullOrEmpty(emisor.DomicilioFiscal.codigoPostal)) throw new Com.TorriVia.Utils.CodeException("CFDI_01", string.Format(global::pymeClient.ExceptionCodes.CFDI_01, "CP del Emisor"));
            // An ExpedidoEn address from the branch is added only when the branch has its address
            // active; in it only the country is required.
            if (sucursal.IsDireccionActiva)
            {
                emisor.ExpedidoEn = new LandaNia.Cfdi.v32.t_Ubicacion();
                emisor.ExpedidoEn.calle = !string.IsNullOrEmpty(sucursal.Direccion.Calle) ? StringAnexo20CFDI(sucursal.Direccion.Calle) : null;
                emisor.ExpedidoEn.noExterior = !string.IsNullOrEmpty(sucursal.Direccion.NumeroExterior) ? StringAnexo20CFDI(sucursal.Direccion.NumeroExterior) : null;
                emisor.ExpedidoEn.noInterior = !string.IsNullOrEmpty(sucursal.Direccion.NumeroInterior) ? StringAnexo20CFDI(sucursal.Direccion.NumeroInterior) : null;
                emisor.ExpedidoEn.colonia = !string.IsNullOrEmpty(sucursal.Direccion.Colonia) ? StringAnexo20CFDI(sucursal.Direccion.Colonia) : null;
                if (sucursal.Direccion.Localidad != null) emisor.ExpedidoEn.localidad = !string.IsNullOrEmpty(sucursal.Direccion.Localidad.ToString()) ? StringAnexo20CFDI(sucursal.Direccion.Localidad.ToString()) : null;
                emisor.ExpedidoEn.referencia = !string.IsNullOrEmpty(sucursal.Referencia) ? StringAnexo20CFDI(sucursal.Referencia) : null;
                if (sucursal.Direccion.Ciudad != null) emisor.ExpedidoEn.municipio = !string.IsNullOrEmpty(sucursal.Direccion.Ciudad.ToString()) ? StringAnexo20CFDI(sucursal.Direccion.Ciudad.ToString()) : null;
                if (sucursal.Direccion.Estado != null) emisor.ExpedidoEn.estado = !string.IsNullOrEmpty(sucursal.Direccion.Estado.ToString()) ? StringAnexo20CFDI(sucursal.Direccion.Estado.ToString()) : null;
                if (sucursal.Direccion.Pais != null && !string.IsNullOrEmpty(sucursal.Direccion.Pais.Nombre)) emisor.ExpedidoEn.pais = !string.IsNullOrEmpty(sucursal.Direccion.Pais.ToString()) ? StringAnexo20CFDI(sucursal.Direccion.Pais.ToString()) : null;
                if (string.IsNullOrEmpty(emisor.ExpedidoEn.pais)) throw new Com.TorriVia.Utils.CodeException("CFDI_01", string.Format(global::pymeClient.ExceptionCodes.CFDI_01, "Pais de la Direccion de Expedicion (ExpedidoEn)"));
                emisor.ExpedidoEn.codigoPostal = !string.IsNullOrEmpty(sucursal.Direccion.CodigoPostal) ? StringAnexo20CFDI(sucursal.Direccion.CodigoPostal) : null;
            }
            // RegimenComposite is a '|' list; an entry "x_y" contributes y, any other entry
            // contributes itself, and empty entries are skipped. "1_601|General||" gives the two
            // regimes "601" and "General".
            string[] regimenesFiscales = facturaElectronica.RegimenComposite.Split('|');
            // The array is sized to the non-empty entries only, so the counter below fills every
            // slot and none stays null.
            emisor.RegimenFiscal = new LandaNia.Cfdi.v32.ComprobanteEmisorRegimenFiscal[regimenesFiscales.Where((a) => !string.IsNullOrEmpty(a)).ToList().Count];
            int regFisCounter = 0;
            foreach (var ri in regimenesFiscales)
            {
                if (!string.IsNullOrEmpty(ri))
                {
                    // Only a split into exactly two parts uses the second part; "a_b_c" has three
                    // parts and is kept whole.
                    string[] datoSplited = ri.Split('_');
                    emisor.RegimenFiscal[regFisCounter] = new LandaNia.Cfdi.v32.ComprobanteEmisorRegimenFiscal();
                    if (datoSplited.Length == 2) emisor.RegimenFiscal[regFisCounter].Regimen = !string.IsNullOrEmpty(datoSplited[1]) ? StringAnexo20CFDI(datoSplited[1]) : null;
                    else emisor.RegimenFiscal[regFisCounter].Regimen = !string.IsNullOrEmpty(ri) ? StringAnexo20CFDI(ri) : null;
                    regFisCounter++;
                }
            }
            // The array is never null at this point, so the check fails only when the composite
            // held no non-empty entry.
            if (emisor.RegimenFiscal == null || emisor.RegimenFiscal.Length == 0) throw new Com.TorriVia.Utils.CodeException("CFDI_01", string.Format(global::pymeClient.ExceptionCodes.CFDI_01, "Regimen Fiscal del Emisor"));
            comprobante.Emisor = emisor;

            LandaNia.Cfdi.v32.ComprobanteReceptor receptor = new LandaNia.Cfdi.v32.ComprobanteReceptor();
            Cliente cliente = null;
            // The receiver is the client when present, otherwise the employee, which must be a
            // Cliente instance; its Nombre is overwritten with the employee's full name, changing
            // the caller's object.
            if (facturaElectronica.Cliente != null) cliente = facturaElectronica.Cliente;
            else
            {
                // With an employee that is not a Cliente the as-cast gives null, and the next line
                // fails on it.
                cliente = (facturaElectronica.Empleado as Cliente);
                cliente.Nombre = facturaElectronica.Empleado.NombreCompleto;
            }
            receptor.rfc = !string.IsNullOrEmpty(cliente.RFC) ? StringAnexo20CFDI(cliente.RFC) : null;
            if (string.IsNullOrEmpty(receptor.rfc)) throw new Com.TorriVia.Utils.CodeException("CFDI_01", string.Format(global::pymeClient.ExceptionCodes.CFDI_01, "Rfc del Receptor"));
            receptor.nombre = !string.IsNullOrEmpty(cliente.Nombre) ? StringAnexo20CFDI(cliente.Nombre) : null;
            // The generic public RFCs with no address get no Domicilio element; this condition
            // tests Direccion twice with the same null check.
            if (cliente.Direccion == null && cliente.Direccion == null && (cliente.RFC.Trim().Equals("XAXX010101000") || cliente.RFC.Trim().Equals("XEXX010101000")))
            {
                //No insertar Domicilio (Publico en General CFD 3.2 http://www.sat.gob.mx/informacion_fiscal/factura_electronica/Documents/Preguntas_Frecuentes_cfdi_anexo_20.pdf)
            }
            else
            {
                // For every other receiver a Domicilio is written only when the address has a
                // country with a non-empty name, and that country is then required.
                if (cliente.Direccion.Pais != null && !string.IsNullOrEmpty(cliente.Direccion.Pais.Nombre))
                {
                    receptor.Domicilio = new LandaNia.Cfdi.v32.t_Ubicacion();
                    receptor.Domicilio.calle = !string.IsNullOrEmpty(cliente.Direccion.Calle) ? StringAnexo20CFDI(cliente.Direccion.Calle) : null;
                    receptor.Domicilio.noExterior = !string.IsNullOrEmpty(cliente.Direccion.NumeroExterior) ? StringAnexo20CFDI(cliente.Direccion.NumeroExterior) : null;
                    receptor.Domicilio.noInterior = !string.IsNullOrEmpty(cliente.Direccion.NumeroInterior) ? StringAnexo20CFDI(cliente.Direccion.NumeroInterior) : null;
                    receptor.Domicilio.colonia = !string.IsNullOrEmpty(cliente.Direccion.Colonia) ? StringAnexo20CFDI(cliente.Direccion.Colonia) : null;
                    if (cliente.Direccion.Localidad != null) receptor.Domicilio.localidad = !string.IsNullOrEmpty(cliente.Direccion.Localidad.ToString()) ? StringAnexo20CFDI(cliente.Direccion.Localidad.ToString()) : null;
                    if (cliente.Direccion.Ciudad != null) receptor.Domicilio.municipio = !string.IsNullOrEmpty(cliente.Direccion.Ciudad.ToString()) ? StringAnexo20CFDI(cliente.Direccion.Ciudad.ToString()) : null;
                    if (cliente.Direccion.Estado != null) receptor.Domicilio.estado = !string.IsNullOrEmpty(cliente.Direccion.Estado.ToString()) ? StringAnexo20CFDI(cliente.Direccion.Estado.ToString()) : null;
                    if (cliente.Direccion.Pais != null) receptor.Domicilio.pais = !string.IsNullOrEmpty(cliente.Direccion.Pais.ToString()) ? StringAnexo20CFDI(cliente.Direccion.Pais.ToString()) : null;
                    if (string.IsNullOrEmpty(receptor.Domicilio.pais)) throw new Com.TorriVia.Utils.CodeException("CFDI_01", string.Format(global::pymeClient.ExceptionCodes.CFDI_01, "Pais del Receptor"));
                    receptor.Domicilio.codigoPostal = !string.IsNullOrEmpty(cliente.Direccion.CodigoPostal) ? StringAnexo20CFDI(cliente.Direccion.CodigoPostal) : null;
                }
            }
            comprobante.Receptor = receptor;
            // One concept per sold product, in the order of ProductosVendidos; a product with an
            // empty description throws CFDI_01 naming its 1-based position.
            comprobante.Conceptos = new LandaNia.Cfdi.v32.ComprobanteConceptosConcepto[facturaElectronica.ProductosVendidos.Count];
            int productNumber = 0;
            List<LandaNia.Cfdi.v32.ComprobanteImpuestosTrasladosTraslado> ciieps = new List<LandaNia.Cfdi.v32.ComprobanteImpuestosTrasladosTraslado>();
            foreach (var producto in facturaElectronica.ProductosVendidos)
            {
                var conceptos = new LandaNia.Cfdi.v32.ComprobanteConceptosConcepto();
                // The quantity is normalized to three decimals: 2.5 becomes "2.500" and is parsed
                // back with that scale, so it is written as 2.500.
                conceptos.cantidad = decimal.Parse(decimal.Parse(producto.TotalProductos.ToString()).ToString("#,0.000"));
                // An empty unit is replaced with the text "n/a", since the unit is always written.
                conceptos.unidad = !string.IsNullOrEmpty(producto.UnidadMedida) ? StringAnexo20CFDI(producto.UnidadMedida) : "n/a";
                conceptos.noIdentificacion = !string.IsNullOrEmpty(producto.Codigo) ? StringAnexo20CFDI(producto.Codigo) : null;
                conceptos.descripcion = !string.IsNullOrEmpty(producto.Descripcion) ? StringAnexo20CFDI(producto.Descripcion) : null;
                if (string.IsNullOrEmpty(conceptos.descripcion)) throw new Com.TorriVia.Utils.CodeException("CFDI_01", string.Format(global::pymeClient.ExceptionCodes.CFDI_01, string.Format("Descripcion del concepto {0}", productNumber+1)));
                // Amount and unit value keep six decimals, rounded by the same format-and-parse
                // pair.
                conceptos.importe = decimal.Parse(producto.ImporteTotal.ToString("#,0.000000"));
                conceptos.valorUnitario = decimal.Parse(producto.PrecioUnitario.ToString("#,0.000000"));
                // IEPS is grouped by rate rounded to two decimals: two products at rate 0.08 with
                // IEPS 10.00 and 5.00 end as one IEPS transfer of 15.00.
                if (producto.IEPS > decimal.Zero)
                {
                    // The lookup compares the stored rate with the product's rate after the same
                    // rounding, so rates such as 0.0800 and 0.08 share one entry.
                    LandaNia.Cfdi.v32.ComprobanteImpuestosTrasladosTraslado tmpBaseIeps = ciieps.Find(e => e.impuesto == "IEPS" && e.tasa == decimal.Parse(producto.TasaIEPS.ToString("#,0.00")));
                    if (tmpBaseIeps != null)
                    {
                        // The same entry is found again and its amount increased in place; the
                        // list holds references, so the change is kept.
                        LandaNia.Cfdi.v32.ComprobanteImpuestosTrasladosTraslado iepsItem = ciieps.Find(e => e.impuesto == "IEPS" && e.tasa == decimal.Parse(producto.TasaIEPS.ToString("#,0.00")));
                        iepsItem.importe = iepsItem.importe + decimal.Parse(producto.IEPS.ToString("#,0.00"));
                    }
                    else
                    {
                        tmpBaseIeps = new LandaNia.Cfdi.v32.ComprobanteImpuestosTrasladosTraslado();
                        tmpBaseIeps.importe = decimal.Parse(producto.IEPS.ToString("#,0.00"));
                        tmpBaseIeps.tasa = decimal.Parse(producto.TasaIEPS.ToString("#,0.00"));
                        tmpBaseIeps.impuesto = "IEPS";
                        ciieps.Add(tmpBaseIeps);
                    }
                }
                // The slot first receives an empty placeholder, which is replaced two lines below
                // by the filled concept.
                comprobante.Conceptos[productNumber] = new LandaNia.Cfdi.v32.ComprobanteConceptosConcepto();
                // The education complement is attached to the concept before it is stored, and
                // only when the product has a positive student id and a non-empty CURP.
                if (producto.IdAlumno > 0 && !string.IsNullOrEmpty(producto.CurpAlumno)) AgregaComplementoIEDU(comprobante.Emisor.rfc, conceptos, producto);
                comprobante.Conceptos[productNumber] = conceptos;
                productNumber++;
            }

            // The IVA transfer is added after all IEPS entries, so in the XML IEPS comes first and
            // IVA last.
            LandaNia.Cfdi.v32.ComprobanteImpuestosTrasladosTraslado traslado = new LandaNia.Cfdi.v32.ComprobanteImpuestosTrasladosTraslado();
            LandaNia.Cfdi.v32.ComprobanteImpuestos impuestos = new LandaNia.Cfdi.v32.ComprobanteImpuestos();
            // When IVA-exempt, Traslados stays null, so any IEPS entries collected above are left
            // out as well.
            if (!isIvaExcento)
            {
                traslado.importe = decimal.Parse(facturaElectronica.IVA.ToString("#,0.00"));
                traslado.impuesto = "IVA";
                traslado.tasa = decimal.Parse(facturaElectronica.TasaIVA.ToString("#,0.00"));
                ciieps.Add(traslado);
                impuestos.Traslados = ciieps.ToArray();
                impuestos.totalImpuestosTrasladadosSpecified = true;
                // The transfer total sums every entry including IEPS: IEPS 15.00 plus IVA 160.00
                // gives 175.00.
                impuestos.totalImpuestosTrasladados = ciieps.Sum(e => e.importe);
            }

            // Retentions are gathered as ISR first, then IVA, and totalImpuestosRetenidos
            // accumulates each one that is added.
            LandaNia.Cfdi.v32.ComprobanteImpuestosRetencionesRetencion retisr = null;
            LandaNia.Cfdi.v32.ComprobanteImpuestosRetencionesRetencion retiva = null;
            // A positive ISR retention is written rounded to two decimals.
            if (facturaElectronica.RetISR > decimal.Zero)
            {
                retisr = new LandaNia.Cfdi.v32.ComprobanteImpuestosRetencionesRetencion();
                retisr.impuesto = "ISR";
                retisr.importe = decimal.Parse(facturaElectronica.RetISR.ToString("#,0.00"));
                impuestos.totalImpuestosRetenidosSpecified = true;
                impuestos.totalImpuestosRetenidos += decimal.Parse(facturaElectronica.RetISR.ToString("#,0.00"));
            }
            else
            {
                // With no ISR retention, a payroll receipt still gets an ISR retention of 0.00
                // when it has a deduction of type 2 that is not a perception and whose Importe is
                // 0.
                if (facturaElectronica.ReciboNomina != null)
                {
                    var subsidioImpSinIsr = facturaElectronica.ReciboNomina.Deducciones.FirstOrDefault(e => e.TipoPercepcionDeduccion == 2 && e.IsPercepcion == false); // Subsidio que absorbe el 3.3 
                    // RetISR is known to be zero on this branch, so the retention added here
                    // always carries 0.00, with totalImpuestosRetenidosSpecified set.
                    if (facturaElectronica.RetISR == decimal.Zero && subsidioImpSinIsr != null && subsidioImpSinIsr.Importe == 0m)
                    {
                        retisr = new LandaNia.Cfdi.v32.ComprobanteImpuestosRetencionesRetencion();
                        retisr.impuesto = "ISR";
                        retisr.importe = decimal.Parse(facturaElectronica.RetISR.ToString("#,0.00"));
                        impuestos.totalImpuestosRetenidosSpecified = true;
                        impuestos.totalImpuestosRetenidos += decimal.Parse(facturaElectronica.RetISR.ToString("#,0.00"));
                    }
                }
            }
            // A positive IVA retention is added after ISR and raises the same total, so ISR 100.00
            // and IVA 106.67 give a total of 206.67.
            if (facturaElectronica.RetIVA > decimal.Zero)
            {
                retiva = new LandaNia.Cfdi.v32.ComprobanteImpuestosRetencionesRetencion();
                retiva.impuesto = "IVA";
                retiva.importe = decimal.Parse(facturaElectronica.RetIVA.ToString("#,0.00"));
                impuestos.totalImpuestosRetenidosSpecified = true;
                impuestos.totalImpuestosRetenidos += decimal.Parse(facturaElectronica.RetIVA.ToString("#,0.00"));
            }
            List<LandaNia.Cfdi.v32.ComprobanteImpuestosRetencionesRetencion> rets = new List<LandaNia.Cfdi.v32.ComprobanteImpuestosRetencionesRetencion>();
            if (retisr != null) rets.Add(retisr);
            if (retiva != null) rets.Add(retiva);
            // Retenciones stays null when there are none, so the element is omitted.
            if (rets.Count > 0) impuestos.Retenciones = new LandaNia.Cfdi.v32.ComprobanteImpuestosRetencionesRetencion[rets.Count];
            // With no retentions the loop body never runs, so the null array is never indexed.
            for (int i = 0; i < rets.Count; i++) impuestos.Retenciones[i] = rets[i];
            comprobante.Impuestos = impuestos;

            // Complements are appended in call order: those from the list, then payroll 1.1, then
            // local taxes, then donations, which is their order in Complemento.Any.
            AgregaComplementosCfdi_V_3_2(comprobante, complementos);
            // Runs after the list complements, so a payroll 1.2 object in the list comes before
            // the 1.1 complement built from the receipt.
            AgregaComplementoNomina(comprobante, facturaElectronica);
            // The rates for the two per-thousand retentions are passed as parsed strings;
            // AgregaComplementoImpuestosLocalesCfdi writes its own fixed rates for those entries.
            AgregaComplementoImpuestosLocalesCfdi(comprobante, facturaElectronica.ISH, facturaElectronica.ImpuestoHospedaje, decimal.Parse(".002"), facturaElectronica.DosMillar, decimal.Parse(".005"), facturaElectronica.CincoMillar);
            // The donation data comes from the company singleton, and the complement is added only
            // for egreso comprobantes with an authorization number.
            AgregaComplementoDonatariasCfdi(comprobante,
                EmpresaSingleton.GetInstance().NoOficioAutorizacionDonativo,
                EmpresaSingleton.GetInstance().FechaOficioAutorizacionDonativo,
                EmpresaSingleton.GetInstance().LeyendasDonativos
            );
            return comprobante;
        }
        #endregion Termina codigo de validacion  a quitar

        /// <summary>
        /// Obtiene el UUID del timbre fiscal digital de un comprobante serializado a bytes
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static string ObtenerUuidCFDI(byte[] xml)
        {
            // Returns the UUID attribute of a "tfd:TimbreFiscalDigital" element, or an empty
            // string when there is none or the XML cannot be loaded, since every exception is
            // swallowed.
            string uuid = string.Empty;
            try
            {
                MemoryStream ms = new MemoryStream(xml);
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(ms);
                XmlNodeList lista = doc.GetElementsByTagName("tfd:TimbreFiscalDigital");
                // Every matching element is visited, so with several stamps the UUID of the last
                // one is returned.
                foreach (XmlElement nodo in lista)
                {
                    foreach (XmlAttribute atributos in nodo.Attributes)
                    {
                        if (atributos.Name.Equals("UUID"))
                        {
                            uuid = atributos.Value;
                            // break leaves only the attribute loop; the outer loop goes on to the
                            // next stamp element.
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            { }
            return uuid;
        }

        /// <summary>
        /// Metodo que se encarga de parcear un comprobante 3.2 serializado a bytes
        /// </summary>
        /// <param name="xmlBytes"></param>
        /// <returns></returns>
        public static LandaNia.Cfdi.v32.Comprobante ParserCFDI3_2FromXMLBytes(byte[] xmlBytes)
        {
            // Deserializes bytes into a 3.2 comprobante; malformed XML or a root that does not
            // match the type throws InvalidOperationException from the serializer and is not
            // caught.
            LandaNia.Cfdi.v32.Comprobante cfdi = null;
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(LandaNia.Cfdi.v32.Comprobante));
            MemoryStream xmlStream = new MemoryStream(xmlBytes);
            cfdi = xmlSerializer.Deserialize(xmlStream) as LandaNia.Cfdi.v32.Comprobante;
            return cfdi;
        }

        /// <summary>
        /// Deserializes bytes into the older CFD Comprobante type, throwing on input that does not
        /// match it.
        /// </summary>
        public static Schemas.Comprobante ParserCFD2_2FromXMLBytes(byte[] xmlBytes)
        {
            Schemas.Comprobante cfd = null;
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Schemas.Comprobante));
            MemoryStream xmlStream = new MemoryStream(xmlBytes);
            cfd = xmlSerializer.Deserialize(xmlStream) as Schemas.Comprobante;
            return cfd;
        }

        #region Serializadores
        /// <summary>
        /// Metodo que se encarga de serializar un comprobante 3.2 a bytes
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static byte[] ToArray(LandaNia.Cfdi.v32.Comprobante xml)
        {
            // Serializes the comprobante exactly as XmlSerializer writes it; unlike
            // CrearCFDIXMLV3_2 no xsi:schemaLocation attribute is added, only the three prefix
            // declarations.
            XmlSerializerNamespaces cNs = new XmlSerializerNamespaces();
            cNs.Add("cfdi", "http://www.sat.gob.mx/cfd/3");
            cNs.Add("schemaLocation", "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd");
            cNs.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            MemoryStream cMs = new MemoryStream();
            XmlTextWriter cTw = new XmlTextWriter(cMs, Encoding.UTF8);
            cTw.Formatting = Formatting.Indented;
            XmlSerializer cSr = new XmlSerializer(typeof(LandaNia.Cfdi.v32.Comprobante));
            cSr.Serialize(cTw, xml, cNs);
            // Closing the writer flushes it into cMs, and MemoryStream.ToArray still works after
            // the stream is closed.
            cTw.Close();
            return cMs.ToArray();
        }
        #endregion

        /// <summary>
        /// Valida el sello del comprobante
        /// </summary>
        public static bool ValidaSello(global::DRATELIN.Process.CFDIProcess xml)
        {
            // Recomputes the cadena original and verifies the stored seal against the certificate
            // inside the comprobante. It never returns false: a failed check, or a version that is
            // neither 3.2 nor 3.3, throws with the cadena in the message.
            bool isValid = false;
            string dataString = string.Empty;
            // isValid starts false, so a comprobante of any other version reaches the throw below
            // with an empty cadena.
            if (xml.CfdiVersion == LandaNia.Utils.CfdiVersionType.Cfdi32)
            {
                // An already parsed comprobante is reused when available; otherwise it is
                // deserialized from the raw bytes.
                LandaNia.Cfdi.v32.Comprobante cfdi = xml.ComprobanteV32 ?? ParserCFDI3_2FromXMLBytes(xml.CfdiBytes);
                // GeneraCadenaOriginalCFDIV3_2 already applies LimpiaCadenaOriginal to its output,
                // so the text is unescaped once more here before verification.
                dataString = LimpiaCadenaOriginal(GeneraCadenaOriginalCFDIV3_2(cfdi, EmpresaSingleton.GetAbsoluteExecutablePath()));
                isValid = Crypto.Verify(dataString, cfdi.sello, cfdi.certificado);
                // When the in-process transform does not match, the cadena is computed again with
                // xsltproc over the original bytes rather than the re-serialized object.
                if (!isValid)
                {
                    // The tools are expected in this fixed subfolder under the executable's path,
                    // so CreateFilesXslt must have written them there.
                    dataString = GeneraCadenaOriginalXslProc(EmpresaSingleton.GetAbsoluteExecutablePath() + @"\utils\CFDI\XML\Complementos\CFDI_3_2\", xml.CfdiBytes);
                    isValid = Crypto.Verify(dataString, cfdi.sello, cfdi.certificado);
                }
            }
            else if (xml.CfdiVersion == LandaNia.Utils.CfdiVersionType.Cfdi33)
            {
                // For 3.3 the cadena comes from the serializer's own generator, and no xsltproc
                // fallback is tried.
                LandaNia.Cfdi.v33.Comprobante cfdi = xml.ComprobanteV33 ?? LandaNia.Cfdi.v33.Cfdi33Serializer.Deserialize(xml.CfdiBytes, false);
                dataString = LandaNia.Cfdi.v33.Cfdi33Serializer.GeneraCadenaOriginal(cfdi);
                // The 3.3 seal is checked with SHA-256 and the certificate is decoded from base64
                // first; 3.2 passes the certificate text directly to Crypto.Verify.
                isValid = Crypto.VerifySha256(dataString, cfdi.Sello, Convert.FromBase64String(cfdi.Certificado));
            }
            // The message includes the whole cadena original that was generated, so it can be
            // compared with what the issuer signed.
            if (!isValid) throw new Exception(string.Format("Sello mal calculado, el comprobante no fue sellado de forma correcta. Cadena original generada: {0}", dataString));
            return isValid;
        }

        #region Metodos para generar siempre PDF debido a que siempre aparece "COPIADO" cuando lo agregas
        /// <summary>
        /// Builds a fixed SOAP cancellation response with the current time, the given RFC and the
        /// given UUID spliced into the text, and returns it UTF-8 and base64 encoded.
        /// </summary>
        public static string EncodeBase64ForCancelacionTest(string rfcEmisor, string uuid)
        {
            // Only the date, RfcEmisor and UUID vary; the status code and the whole signature
            // block are constant text and are not computed from the inserted values.
            string xmlTemporalCancelado = @"<?xml version='1.0' encoding='UTF-8'?><s:Envelope xmlns:s='http://schemas.xmlsoap.org/soap/envelope/'><s:Body><CancelaCFDResponse xmlns='http://cancelacfd.sat.gob.mx'><CancelaCFDResult Fecha='" + DateTime.Now.ToString("yyyy-MM-ddT-HH:mm:ss") + "' RfcEmisor='" + rfcEmisor + "'><Folios><UUID>" + uuid + "</UUID><EstatusUUID>201</EstatusUUID></Folios><Signature Id='SelloSAT' xmlns='http://www.w3.org/2000/09/xmldsig#'><SignedInfo><CanonicalizationMethod Algorithm='http://www.w3.org/TR/2001/REC-xml-c14n-20010315'/><SignatureMethod Algorithm='http://www.w3.org/2001/04/xmldsig-more#hmac-sha512'/><Reference URI=''><Transforms><Transform Algorithm='http://www.w3.org/TR/1999/REC-xpath-19991116'><XPath>not(ancestor-or-self::*[local-name()='Signature'])</XPath></Transform></Transforms><DigestMethod Algorithm='http://www.w3.org/2001/04/xmlenc#sha512'/><DigestValue>oAf8qJTtjfuhuKU6fqRpKT5xcIpluwOMptg9En/QESpmkAkxOSV5Q5Rj7uebtv4ZD9PIxHGzmVGWdb0uIoKJew==</DigestValue></Reference></SignedInfo><SignatureValue>mbdS73hX2sW1Y5vH67kkbzL+MbLc5W+GjOQZl0uesoeXlrAsmZ9otE7WcLU/Z0wyx/JjZ7IYtebYX9gf8qIZeA==</SignatureValue><KeyInfo><KeyName>00001088888800000003</KeyName><KeyValue><RSAKeyValue><Modulus>5W8PNugL/HbQV7L7H0PPfI4123iMzUsUXa2DdBKVemyGWGFdjhnzs+LLdU4BnKne2UMBHPrOE0n2rK44DfdTFLBgMhRhzLsstiaC4rMslW5AWl/dXwgva2EVVhFAuTP31LAGV5shkbPbp75ZCreFE00r14oQv4EpmZuoxhz4yEM=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue></KeyValue></KeyInfo></Signature></CancelaCFDResult></CancelaCFDResponse></s:Body></s:Envelope>";
            return Base64Encode(xmlTemporalCancelado);
        }

        /// <summary>
        /// Encodes the text as UTF-8 and returns base64; a null argument throws from GetBytes.
        /// </summary>
        public static string Base64Encode(string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
        /// Reverses Base64Encode: invalid base64 throws FormatException, and bytes that are not
        /// valid UTF-8 are replaced with substitution characters by GetString.
        /// </summary>
        public static string DecodeFromUtf8Base64(string encodedData)
        {
            byte[] encodedDataAsBytes = System.Convert.FromBase64String(encodedData);
            string returnValue = System.Text.Encoding.UTF8.GetString(encodedDataAsBytes);
            return returnValue;
        }

        /// <summary>
        /// Metodo que se encarga de gnerar una frase para renderizar el QR para el cfdi 3.2
        /// </summary>
        public static string QrSentenceCfdi32(string rfcEmisor, string rfcReceptor, decimal total, string uuid)
        {
            // Builds the 3.2 QR query "?re=...&rr=...&tt=...&id=..."; the RFCs are XML-escaped
            // first, while the total uses default decimal formatting, so 1160.50 is written as
            // 1160.50, and the UUID goes in unchanged.
            return string.Format("?re={0}&rr={1}&tt={2}&id={3}", QrSentenceCfdiString(rfcEmisor), QrSentenceCfdiString(rfcReceptor), total, uuid);
        }

        /// <summary>
        /// Metodo que se encarga de gnerar una frase para renderizar el QR para el cfdi 3.3
        /// </summary>
        public static string QrSentenceCfdi33(string rfcEmisor, string rfcReceptor, decimal total, string uuid, string sello)
        {
            // The seal must have at least eight characters, since its last eight become the fe
            // parameter; a seal ending in "AbCd1234" gives fe=AbCd1234.
            if (string.IsNullOrEmpty(sello) || sello.Length < 8) throw new Exception("El sello del cfdi debe tener mas de 8 caracteres para calcular el qr");
            // Unlike the 3.2 variant, the RFCs are not escaped here and the text is a full
            // verification URL with the UUID first.
            return string.Format("https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?id={0}&re={1}&rr={2}&tt={3}&fe={4}", uuid, rfcEmisor, rfcReceptor, total, sello.Substring(sello.Length - 8));
        }

        /// <summary>
        /// Applies the same five XML escapes as StringAnexo20, ampersand first, without the
        /// whitespace replacement and without trimming.
        /// </summary>
        private static string QrSentenceCfdiString(string cadenaOriginal)
        {
            // "&" is replaced first, so "A&B" becomes "A&amp;B" and later replacements do not
            // escape the entities already written.
            cadenaOriginal = cadenaOriginal.Replace("&", "&amp;");         //& ampersand	&amp;
            cadenaOriginal = cadenaOriginal.Replace("\"", "&quot;");       //“ entrecomillado doble	&quot;
            cadenaOriginal = cadenaOriginal.Replace("<", "&lt;");           //< signo de menor que	&lt;
            cadenaOriginal = cadenaOriginal.Replace(">", "&gt;");           //> signo de mayor que	&gt;
            cadenaOriginal = cadenaOriginal.Replace("'", "&apos;");         //‘ comilla simple	&apos;
            return cadenaOriginal;
        }

        #endregion

        /// <summary>
        /// Deserializes a single element to the requested type by round-tripping its OuterXml
        /// through UTF-8 bytes; any failure, such as a type mismatch, returns null instead of
        /// throwing.
        /// </summary>
        private static object DeserializeXmlElement(XmlElement nodo, Type type)
        {
            object elementDeserializado = null;
            try
            {
                // OuterXml covers just this element and its content, not the rest of the document
                // it came from.
                byte[] xmlBytes = System.Text.Encoding.UTF8.GetBytes(nodo.OuterXml);
                MemoryStream xmlStream = new MemoryStream(xmlBytes);
                XmlSerializer xmlSerializer = new XmlSerializer(type);
                elementDeserializado = xmlSerializer.Deserialize(xmlStream);
            }
            catch (Exception) { }
            return elementDeserializado;
        }

        public static LandaNia.ComplementosConcepto.InstitucionesEducativas.v10.instEducativas DeserialiceComplementoConceptoEscuelasCFDI_3_2(XmlElement XML)
        {
            LandaNia.ComplementosConcepto.InstitucionesEducativas.v10.instEducativas instEducativas = null;
            // Only the local name is checked, so an instEducativas element in any namespace is
            // accepted; a null or differently named element returns null.
            XmlElement nodo = (XML != null && XML.LocalName == "instEducativas") ? XML : null;
            if (nodo != null) instEducativas = DeserializeXmlElement(nodo, typeof(LandaNia.ComplementosConcepto.InstitucionesEducativas.v10.instEducativas)) as LandaNia.ComplementosConcepto.InstitucionesEducativas.v10.instEducativas;
            return instEducativas;
        }

        public static LandaNia.ComplementosConcepto.PorCuentaDeTerceros.v11.PorCuentadeTerceros DeserializeComplementoConceptoPorCuentaTercerosCFDI_3_2(XmlElement XML)
        {
            LandaNia.ComplementosConcepto.PorCuentaDeTerceros.v11.PorCuentadeTerceros obj = null;
            XmlElement nodo = (XML != null && XML.LocalName == "PorCuentadeTerceros") ? XML : null;
            if (nodo != null) obj = DeserializeXmlElement(nodo, typeof(LandaNia.ComplementosConcepto.PorCuentaDeTerceros.v11.PorCuentadeTerceros)) as LandaNia.ComplementosConcepto.PorCuentaDeTerceros.v11.PorCuentadeTerceros;
            return obj;
        }

        /// <summary>
        /// Only casts the item: a PorCuentadeTercerosCuentaPredial instance is returned as it is
        /// and any other object, or null, gives null.
        /// </summary>
        public static LandaNia.ComplementosConcepto.PorCuentaDeTerceros.v11.PorCuentadeTercerosCuentaPredial DeserializeComplementoConceptoPorCuentadeTercerosCuentaPredialCFDI_3_2(object item)
        {
            LandaNia.ComplementosConcepto.PorCuentaDeTerceros.v11.PorCuentadeTercerosCuentaPredial complementoPorCuentaTerceros = null;
            if (complementoPorCuentaTerceros == null) complementoPorCuentaTerceros = item as LandaNia.ComplementosConcepto.PorCuentaDeTerceros.v11.PorCuentadeTercerosCuentaPredial;
            return complementoPorCuentaTerceros;
        }

        /// <summary>
        /// Finds the first complement named Nomina, in the given comprobante or in one deserialized
        /// from the bytes, and returns it only when its Version is "1.1"; otherwise null.
        /// </summary>
        public static Schemas.CFDI.Nomina DeserialiceNominaCFDI_3_2(byte[] XML, LandaNia.Cfdi.v32.Comprobante cfdiDeserealizada = null)
        {
            Schemas.CFDI.Nomina nomina = null;
            // A parsed comprobante passed in saves deserializing the bytes a second time.
            LandaNia.Cfdi.v32.Comprobante cfdi = cfdiDeserealizada == null ? LandaNia.Cfdi.v32.Cfdi32Serializer.DeserialiceCFDI_3_2(XML) : cfdiDeserealizada;
            if (cfdi != null && cfdi.Complemento != null && cfdi.Complemento.Any != null)
            {
                // Only the first element named Nomina is looked at, whatever its namespace.
                var nodo = cfdi.Complemento.Any.FirstOrDefault(e => e.LocalName == "Nomina");
                if (nodo != null) nomina = DeserializeXmlElement(nodo, typeof(Schemas.CFDI.Nomina)) as Schemas.CFDI.Nomina;
                // A 1.2 payroll element may still deserialize into the 1.1 type, so the version
                // check is what tells the two apart.
                if (nomina != null && !nomina.Version.Equals("1.1"))
                    nomina = null;
            }
            return nomina;
        }

        /// <summary>
        /// Counterpart of DeserialiceNominaCFDI_3_2 for payroll 1.2: the same first Nomina element
        /// is deserialized into the 1.2 type and kept only when Version is "1.2".
        /// </summary>
        public static Schemas.CFDI.Version12.Nomina DeserialiceNomina12CFDI_3_2(byte[] XML, LandaNia.Cfdi.v32.Comprobante cfdiDeserealizada = null)
        {
            Schemas.CFDI.Version12.Nomina nomina = null;
            LandaNia.Cfdi.v32.Comprobante cfdi = cfdiDeserealizada == null ? LandaNia.Cfdi.v32.Cfdi32Serializer.DeserialiceCFDI_3_2(XML) : cfdiDeserealizada;
            if (cfdi != null && cfdi.Complemento != null && cfdi.Complemento.Any != null)
            {
                var nodo = cfdi.Complemento.Any.FirstOrDefault(e => e.LocalName == "Nomina");
                if (nodo != null) nomina = DeserializeXmlElement(nodo, typeof(Schemas.CFDI.Version12.Nomina)) as Schemas.CFDI.Version12.Nomina;
                // Together with the 1.1 method, at most one of the two returns an object for a
                // given Nomina element, decided by its Version.
                if (nomina != null && !nomina.Version.Equals("1.2"))
                    nomina = null;
            }
            return nomina;

        }

        /// <summary>
        /// Metodo que se encarga de devolver el objeto serial como cadena de un cfdi 3.2
        /// </summary>
        /// <param name="XML"></param>
        /// <returns></returns>
        public static string DeserialiceCFDI_3_2ToUtf8(byte[] XML)
        {
            // Returns the bytes as UTF-8 text; a null array makes the MemoryStream constructor
            // throw, and that, like any read failure, is rethrown as a BK_08_CFDI_002
            // CodeException carrying the original exception.
            string jsonstring = string.Empty;
            MemoryStream ms = null;
            try
            {
                ms = new MemoryStream(XML);
                // A stream built over an existing array is readable, so this check passes for any
                // non-null input.
                if (ms.CanRead)
                {
                    // The reader uses UTF-8 and detects a byte-order mark, so a leading BOM is not
                    // part of the returned text.
                    using (StreamReader sr = new StreamReader(ms, Encoding.UTF8))
                    {
                        jsonstring = sr.ReadToEnd();
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is the resource text with "CFDI Read like String" filled in as its
                // argument.
                string msgError = string.Format(global::pymeClient.Resources.BK_08_CFDI_002, "CFDI Read like String");
                throw new Com.TorriVia.Utils.CodeException("BK_08_CFDI_002", msgError, ex);
            }
            return jsonstring;
        }

        /// <summary>
        /// Returns the first complement named TimbreFiscalDigital deserialized as the 1.0 stamp
        /// type, or null when there is none or deserialization fails; cfdi itself must be non-null.
        /// </summary>
        public static LandaNia.Complementos.TimbreFiscalDigital.v10.TimbreFiscalDigital GetTimbreFiscalDigitalFromCFDI(LandaNia.Cfdi.v32.Comprobante cfdi)
        {
            LandaNia.Complementos.TimbreFiscalDigital.v10.TimbreFiscalDigital complementoTimbreFiscalDigital_v10 = null;
            if (cfdi.Complemento != null && cfdi.Complemento.Any != null)
            {
                // The stamp is matched by local name only, so the first element with that name is
                // used whatever its namespace or version.
                var nodo = cfdi.Complemento.Any.FirstOrDefault(e => e.LocalName == "TimbreFiscalDigital");
                if (nodo != null) complementoTimbreFiscalDigital_v10 = DeserializeXmlElement(nodo, typeof(LandaNia.Complementos.TimbreFiscalDigital.v10.TimbreFiscalDigital)) as LandaNia.Complementos.TimbreFiscalDigital.v10.TimbreFiscalDigital;
            }
            return complementoTimbreFiscalDigital_v10;
        }
    }
}
