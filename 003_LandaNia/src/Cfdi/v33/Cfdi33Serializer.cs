/*
 * Builds and reads CFDI 3.3 invoice XML around the Comprobante model. Complement and addenda
 * objects are each serialized to a standalone XmlElement and appended to the Comprobante's
 * Complemento.Any or Addenda.Any arrays. Serialize turns the whole Comprobante into UTF-8 bytes
 * with an xsi:schemaLocation on the root, and GeneraCadenaOriginal runs the XML through the
 * compiled 3.3 XSLT to get the original string. The static constructor comes first: it writes the
 * stylesheet resources and helper binaries to a folder under the local application data directory
 * and loads Transformv33 from there, which every original-string call then uses. Reading goes the
 * other way: Deserialize rebuilds a Comprobante from bytes, and the GetAddenda and Deserealize
 * helpers pick elements out of Any arrays by local name and turn them into typed objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using LandaNia.Addendas;
using LandaNia.ComplementosConcepto.InstitucionesEducativas.v10;
using LandaNia.ComplementosConcepto.PorCuentaDeTerceros.v11;
using LandaNia.ComplementosConcepto.VentaVehiculos.v11;
using LandaNia.Complementos.Donatarias.v11;
using LandaNia.Complementos.ImpuestosLocales.v10;
using LandaNia.Complementos.Ine.v11;
using LandaNia.Complementos.LeyendasFiscales.v10;
using LandaNia.Complementos.Nomina.v12;
using LandaNia.Complementos.Pagos.v10;
using LandaNia.Complementos.ServicioParcialConstruccion.v10;
using LandaNia.Utils;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Serialization;

namespace LandaNia.Cfdi.v33
{
    /// <summary>
    /// Every method here is static and the class keeps no instance state; its two static fields are
    /// set by the type initializer and then shared by all callers.
    /// </summary>
    public class Cfdi33Serializer
    {
        /// <summary>
        /// Each schema constant is a namespace and a location separated by one space, the form an
        /// xsi:schemaLocation value takes; AgregaComplementos passes it under a fake
        /// "schemaLocation" prefix that AgregaComplemento later turns into the real attribute.
        /// </summary>
        protected const string XsdUrlIne11 = "http://www.sat.gob.mx/ine " +
                                              "http://www.sat.gob.mx/sitio_internet/cfd/ine/ine11.xsd";

        protected const string XsdUrlLeyendasFiscal = "http://www.sat.gob.mx/leyendasFiscales " +
                                              "http://www.sat.gob.mx/sitio_internet/cfd/leyendasFiscales/leyendasFisc.xsd";

        protected const string XsdUrlNomina12 = "http://www.sat.gob.mx/nomina12 " +
                                              "http://www.sat.gob.mx/sitio_internet/cfd/nomina/nomina12.xsd";

        protected const string XsdUrlPagos = "http://www.sat.gob.mx/Pagos " +
                                              "http://www.sat.gob.mx/sitio_internet/cfd/Pagos/Pagos10.xsd";

        /// <summary>
        /// Transformación XSLT de la cadena original CFDI 3.3
        /// </summary>
        protected static XslCompiledTransform Transformv33;

        /// <summary>
        /// ImpuestosLocales 1.0
        /// </summary>
        protected const string XsdUrlImpuestosLocales = "http://www.sat.gob.mx/implocal http://www.sat.gob.mx/sitio_internet/cfd/implocal/implocal.xsd";

        /// <summary>
        /// Donatarias1.1
        /// </summary>
        protected const string XsdUrlDonatarias = "http://www.sat.gob.mx/donat http://www.sat.gob.mx/sitio_internet/cfd/donat/donat11.xsd";

        /// <summary>
        /// Shared by GeneraCadenaOriginal and Serialize so both write the Comprobante with the same
        /// prefixes; Serialize adds to this same instance, so anything it adds stays for later
        /// calls.
        /// </summary>
        protected static XmlSerializerNamespaces XmlNamespaceCfdi33;

        /// <summary>
        /// Constructor estático
        /// </summary>
        static Cfdi33Serializer()
        {
            // Runs before the namespace set is built; its own exceptions are only printed, so the
            // type still initializes even when Transformv33 was never loaded.
            CreateFilesXslt();
            XmlNamespaceCfdi33 = new XmlSerializerNamespaces();
            // Binds "cfdi" to the CFDI 3 namespace, so elements in that namespace are written with
            // the cfdi: prefix instead of a default namespace declaration.
            XmlNamespaceCfdi33.Add("cfdi", "http://www.sat.gob.mx/cfd/3");
        }

        /// <summary>
        ///     Función agrega complementos al factura CFDI (Comprobante), la función soporta un lista de complementos
        ///     los cuales pueden ser complementos de pago, impuestos locales, INE, etc...
        /// </summary>
        /// <param name="factura">Comprueba del tipo factura CFDI, no es nulo y ya debe venir valores </param>
        /// <param name="complementos">La lista no puede estar nula y no pueden venir complementos nulos</param>
        public static void AgregaComplementos(Comprobante factura, List<object> complementos)
        {
            // A null list does nothing; a null entry or an object of an unlisted type fails every
            // is-check below and is skipped silently. Complements are appended in list order, so
            // Complemento.Any follows the input order.
            if (complementos != null)
            {
                foreach (var complemento in complementos)
                {
                    // A fresh namespace set per complement keeps one complement's prefixes out of
                    // the next; xsi is declared here so the xsi:schemaLocation attribute that
                    // AgregaComplemento adds can use the declaration already on the complement
                    // root.
                    var nameSpaceComplemento = new XmlSerializerNamespaces();
                    nameSpaceComplemento.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

                    if (complemento is parcialesconstruccion)
                    {
                        var servicioParcialConstruccion = complemento as parcialesconstruccion;
                        nameSpaceComplemento.Add("servicioparcial",
                            "http://www.sat.gob.mx/servicioparcialconstruccion");
                        // "schemaLocation" is not a real namespace: it is written as an
                        // xmlns:schemaLocation declaration holding the schema pair, which
                        // AgregaComplemento removes and recreates as xsi:schemaLocation. Every
                        // branch below follows the same pattern.
                        nameSpaceComplemento.Add("schemaLocation",
                            "http://www.sat.gob.mx/servicioparcialconstruccion "
                            + "http://www.sat.gob.mx/sitio_internet/cfd/servicioparcialconstruccion/servicioparcialconstruccion.xsd");
                        AgregaComplemento(factura, nameSpaceComplemento, servicioParcialConstruccion);
                    }

                    if (complemento is INE)
                    {
                        var ine = complemento as INE;
                        nameSpaceComplemento.Add("ine", "http://www.sat.gob.mx/ine");
                        nameSpaceComplemento.Add("schemaLocation", XsdUrlIne11);
                        AgregaComplemento(factura, nameSpaceComplemento, ine);
                    }

                    if (complemento is LeyendasFiscales)
                    {
                        var leyendasFiscales = complemento as LeyendasFiscales;
                        nameSpaceComplemento.Add("leyendasFisc", "http://www.sat.gob.mx/leyendasFiscales");
                        nameSpaceComplemento.Add("schemaLocation", XsdUrlLeyendasFiscal);
                        AgregaComplemento(factura, nameSpaceComplemento, leyendasFiscales);
                    }

                    if (complemento is Nomina)
                    {
                        var nomina = complemento as Nomina;
                        nameSpaceComplemento.Add("nomina12", "http://www.sat.gob.mx/nomina12");
                        nameSpaceComplemento.Add("schemaLocation", XsdUrlNomina12);
                        AgregaComplemento(factura, nameSpaceComplemento, nomina);
                    }

                    if (complemento is Pagos)
                    {
                        var pagos = complemento as Pagos;
                        // The prefix pago10 differs from the namespace's last segment "Pagos"; the
                        // prefix only changes the serialized text, not the namespace the elements
                        // belong to.
                        nameSpaceComplemento.Add("pago10", "http://www.sat.gob.mx/Pagos");
                        nameSpaceComplemento.Add("schemaLocation", XsdUrlPagos);
                        AgregaComplemento(factura, nameSpaceComplemento, pagos);
                    }

                    if (complemento is ImpuestosLocales)
                    {
                        var implocal = complemento as ImpuestosLocales;
                        nameSpaceComplemento.Add("implocal", "http://www.sat.gob.mx/implocal");
                        nameSpaceComplemento.Add("schemaLocation", XsdUrlImpuestosLocales);
                        AgregaComplemento(factura, nameSpaceComplemento, implocal);
                    }

                    if (complemento is Donatarias)
                    {
                        var donatarias = complemento as Donatarias;
                        nameSpaceComplemento.Add("donat", "http://www.sat.gob.mx/donat");
                        nameSpaceComplemento.Add("schemaLocation", XsdUrlDonatarias);
                        AgregaComplemento(factura, nameSpaceComplemento, donatarias);
                    }
                }
            }
        }

        /// <summary>
        /// Serializes each supported addenda object and appends it to factura.Addenda.Any in list
        /// order; a null list does nothing, and null or unlisted entries are skipped.
        /// </summary>
        public static void AgregaAddendas(Comprobante factura, List<object> addendas)
        {
            if (addendas != null)
            {
                foreach (var addenda in addendas)
                {
                    var nameSpaceAddenda = new XmlSerializerNamespaces();
                    // Registering only the empty prefix stops XmlSerializer from writing its
                    // default xsi and xsd declarations on each addenda root.
                    nameSpaceAddenda.Add("", "");
                    if (addenda is AddendaADO)
                    {
                        var addendaAdO = addenda as AddendaADO;
                        // AddendaADO is stored as two sibling elements, proveedor then addenda,
                        // with no wrapper; GetAddendaAdo rebuilds it by finding both local names.
                        AgregaAddenda(factura, nameSpaceAddenda, addendaAdO.proveedor);
                        AgregaAddenda(factura, nameSpaceAddenda, addendaAdO.addenda);
                    }
                    if (addenda is AddendaDrateLinLeyenda)
                    {
                        var addendaDrateLinLeyenda = addenda as AddendaDrateLinLeyenda;
                        AgregaAddenda(factura, nameSpaceAddenda, addendaDrateLinLeyenda);
                    }

                    if (addenda is AddendaDrateLinConstructora)
                    {
                        var addendaDrateLinConstructora = addenda as AddendaDrateLinConstructora;
                        AgregaAddenda(factura, nameSpaceAddenda, addendaDrateLinConstructora);
                    }

                    if (addenda is AddendaDrateLinPropina)
                    {
                        var addendaDrateLinPropina = addenda as AddendaDrateLinPropina;
                        AgregaAddenda(factura, nameSpaceAddenda, addendaDrateLinPropina);
                    }

                    if (addenda is AddendaDrateLinReceptorDireccion)
                    {
                        var addendaDrateLinReceptorDireccion = addenda as AddendaDrateLinReceptorDireccion;
                        AgregaAddenda(factura, nameSpaceAddenda, addendaDrateLinReceptorDireccion);
                    }

                    if (addenda is AddendaDrateLinDireccionDetallada)
                    {
                        var addendaDrateLinDireccionDetallada = addenda as AddendaDrateLinDireccionDetallada;
                        AgregaAddenda(factura, nameSpaceAddenda, addendaDrateLinDireccionDetallada);
                    }

                    if (addenda is AddendaDrateLinTaurus)
                    {
                        var addendaDrateLinTaurus = addenda as AddendaDrateLinTaurus;
                        AgregaAddenda(factura, nameSpaceAddenda, addendaDrateLinTaurus);
                    }
                }
            }
        }

        /// <summary>
        ///     Genera la cadena original apartir de un objeto comprobante CFDI 3.3
        /// </summary>
        /// <param name="comprobante"></param>
        /// <returns></returns>
        public static string GeneraCadenaOriginal(Comprobante comprobante)
        {
            // Serializes with the same namespace set as Serialize, but without the
            // xsi:schemaLocation that Serialize appends, and passes the bytes to the byte-array
            // overload, so the result is what the XSLT produces from this exact XML.
            var cadenaOriginal = string.Empty;

            using (var mstr = new MemoryStream())
            {
                using (var xtw = new XmlTextWriter(mstr, Encoding.UTF8))
                {
                    xtw.Formatting = Formatting.Indented;

                    // Serializer CFDI 3.3 Comprobant
                    var serializer = new XmlSerializer(typeof (Comprobante));
                    serializer.Serialize(xtw, comprobante, XmlNamespaceCfdi33);
                    mstr.Seek(0, SeekOrigin.Begin);

                    cadenaOriginal = GeneraCadenaOriginal(mstr.ToArray());

                    xtw.Close();
                }
                mstr.Close();
            }
            return cadenaOriginal;
        }

        /// <summary>
        ///     Genera la cadena original apartir de un arreglo de bytes
        /// </summary>
        /// <param name="cfdiBytes"></param>
        /// <returns></returns>
        public static string GeneraCadenaOriginal(byte[] cfdiBytes)
        {
            // Needs Transformv33 from the static constructor, and the bytes must form a
            // well-formed document or Load throws. The transform's text output goes through
            // LimpiaCadenaOriginal before it is returned.
            var cadenaOriginal = string.Empty;
            using (var ms = new MemoryStream(cfdiBytes))
            {

                //Apertura del CFDI
                var myXPathDocument = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities named in the
                // input.
                myXPathDocument.XmlResolver = null;
                ms.Seek(0, SeekOrigin.Begin);
                myXPathDocument.Load(ms);

                //Process Transformation
                var cfdi = new MemoryStream();
                // The null argument list runs the stylesheet with no parameters; output goes to a
                // memory stream that is rewound on the next line so it can be read from the start.
                Transformv33.Transform(myXPathDocument, null, cfdi);
                cfdi.Position = 0;
                // StreamReader picks the encoding from a byte order mark if there is one and
                // otherwise reads UTF-8.
                var sr = new StreamReader(cfdi);
                cadenaOriginal = sr.ReadToEnd();
                //Limpia la cadena de %0D
                cadenaOriginal = LimpiaCadenaOriginal(cadenaOriginal);

                //Libera memoria
                cfdi.Close();
                sr.Close();
                ms.Close();
            }
            return cadenaOriginal;
        }

        /// <summary>
        /// Serializa el Comprobante y devuelve el array para almacenar
        /// </summary>
        /// <param name="comprobante"></param>
        /// <returns></returns>
        public static byte[] Serialize(Comprobante comprobante)
        {
            //Variables de serialización
            byte[] pBArrayCfdi;
            // Produces the stored form of the invoice: indented UTF-8 XML whose root carries
            // xsi:schemaLocation for CFDI 3.3, plus iedu when any concept holds an instEducativas
            // complement. The bytes come from AddXsiAttribute, so null is returned if the
            // serialized document has no root.
            XmlSerializer serializer;
            XmlSerializerNamespaces spaces;

            using (var mstr = new MemoryStream())
            {
                using (var xtw = new XmlTextWriter(mstr, Encoding.UTF8))
                {
                    xtw.Formatting = Formatting.Indented;

                    //Serialización del CFDI V 3_3
                    serializer = new XmlSerializer(typeof(Comprobante));
                    // spaces refers to the shared static instance, not a copy, so the iedu prefix
                    // added below stays in XmlNamespaceCfdi33 for every later Serialize and
                    // GeneraCadenaOriginal call in the process.
                    spaces = XmlNamespaceCfdi33;


                    // Collects extra schema pairs to follow the CFDI 3.3 pair; it stays empty
                    // unless an iedu complement is found.
                    String schemaLocation = "";

                    //Insert xml namespace for IEdu
                    if (comprobante.Conceptos != null &&
                        comprobante.Conceptos.Any(e => e.ComplementoConcepto != null && e.ComplementoConcepto.Any != null && e.ComplementoConcepto.Any.Any(a => a.LocalName == "instEducativas")))
                    {
                        // The check looks for LocalName "instEducativas", the name
                        // AgregaComplementoIedu produces, in any concept's
                        // ComplementoConcepto.Any; concepts with null ComplementoConcepto or Any
                        // are skipped and do not fail the check.
                        spaces.Add("iedu", "http://www.sat.gob.mx/iedu");
                        schemaLocation = schemaLocation + "http://www.sat.gob.mx/iedu http://www.sat.gob.mx/sitio_internet/cfd/iedu/iedu.xsd";
                    }

                    //Serialize CFDI
                    serializer.Serialize(xtw, comprobante, spaces);
                    // Example of the location string built next: with no iedu complement the
                    // format gives "…cfdv33.xsd " and TrimEnd drops the trailing space; with one,
                    // the iedu pair follows after a single space, so the attribute holds two
                    // namespace/location pairs.
                    mstr.Seek(0, SeekOrigin.Begin);


                    //schemaLocation
                    pBArrayCfdi = AddXsiAttribute(string.Format("http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv33.xsd {0}", schemaLocation).TrimEnd(), mstr);


                    //Liberar Memoria
                    xtw.Close();

                }
                mstr.Close();
            }


            //Return Array
            return pBArrayCfdi;
        }

        /// <summary>
        /// Serializes one complement with the given prefixes, loads it into its own XmlDocument and
        /// appends that root to factura.Complemento.Any. The serializer is built from the runtime
        /// type, so C only matters at the call. If Complemento already exists, its Any must not be
        /// null, because its Length is read to grow it. Example: with two existing elements a new
        /// array of length 3 is made, the old ones are copied to indexes 0 and 1 and the new root
        /// goes to index 2.
        /// </summary>
        protected static void AgregaComplemento<C>(Comprobante factura,
            XmlSerializerNamespaces nameSpaceComplemento, C complemento)
        {
            var stream = new MemoryStream();
            var writer = new XmlTextWriter(stream, Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            var serializerComplemento = new XmlSerializer(complemento.GetType());
            serializerComplemento.Serialize(writer, complemento,
                nameSpaceComplemento);
            var xmlDoc = new XmlDocument();
            stream.Seek(0, SeekOrigin.Begin);
            xmlDoc.Load(stream);

            if (xmlDoc.DocumentElement != null)
            {
                stream.Close();
                writer.Close();
                stream.Close();
                // The schema location is passed as the "schemaLocation" prefix entry; move it to
                // an xsi:schemaLocation attribute on the complement root.
                var xsdDecl = xmlDoc.DocumentElement.GetAttributeNode("xmlns:schemaLocation");
                // When the namespace set had no "schemaLocation" entry, the root is appended as
                // serialized, with no xsi:schemaLocation.
                if (xsdDecl != null)
                {
                    xmlDoc.DocumentElement.Attributes.Remove(xsdDecl);
                    var schemaLocation = xmlDoc.CreateAttribute("xsi", "schemaLocation",
                        "http://www.w3.org/2001/XMLSchema-instance");
                    schemaLocation.Value = xsdDecl.Value;
                    xmlDoc.DocumentElement.Attributes.Append(schemaLocation);
                }
                // The first complement creates the container with a one-element array holding this
                // root.
                if (factura.Complemento == null)
                {
                    factura.Complemento = new ComprobanteComplemento();
                    factura.Complemento.Any = new XmlElement[1];
                    factura.Complemento.Any[0] = xmlDoc.DocumentElement;
                }
                else
                {
                    var any = factura.Complemento.Any;
                    factura.Complemento.Any = new XmlElement[any.Length + 1];
                    for (var i = 0; i < any.Length; i++)
                        factura.Complemento.Any[i] = any[i];
                    factura.Complemento.Any[factura.Complemento.Any.Length - 1] =
                        xmlDoc.DocumentElement;
                }
            }
        }

        /// <summary>
        /// Round-trips an element through its OuterXml text: the markup is encoded as UTF-8 and
        /// read back by an XmlSerializer for C. A null element gives null, the default for a class
        /// type; markup whose root does not match C makes Deserialize throw, and that is not caught
        /// here.
        /// </summary>
        public static C DeserealizaElementXml<C>(XmlElement elementoXml) where C : class, new()
        {
            C elementoSearalizado = default(C);
            if (elementoXml != null)
            {
                var jsonBytes = Encoding.UTF8.GetBytes(elementoXml.OuterXml);
                var ms = new MemoryStream(jsonBytes);
                XmlSerializer serializer = new XmlSerializer(typeof(C));
                elementoSearalizado = serializer.Deserialize(ms) as C;
                ms.Close();
            }
            return elementoSearalizado;
        }

        /// <summary>
        /// Deserializa un arreglo de bytes en un Comprobante Cfdi v3.3
        /// </summary>
        /// <param name="XML"></param>
        /// <param name="throwEx"></param>
        /// <returns></returns>
        public static Comprobante Deserialize(Byte[] XML, Boolean throwEx = false)
        {
            // Returns null on any failure: the exception is written to the console and rethrown
            // only when throwEx is true, and the plain throw keeps its original stack. The
            // serializer reads straight from the byte stream, so the encoding comes from the XML
            // itself.
            Comprobante cfdi = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Comprobante));
                MemoryStream stream = new MemoryStream(XML);
                using (var reader = new System.IO.StreamReader(
                       stream, Encoding.UTF8, true))
                {
                    cfdi = serializer.Deserialize(stream) as Comprobante;
                    reader.Close();
                }
                stream.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                if (throwEx)
                    throw;
            }
            return cfdi;
        }

        /// <summary>
        /// Writes each stylesheet resource as UTF-8 text and the helper binaries as raw bytes into
        /// a "Cfdiv33" folder under local application data, overwriting them every time the type
        /// initializes, then compiles cadenaoriginal_3_3.xslt from that folder. Any exception is
        /// printed and swallowed, and every step after it is skipped, so a failed write also leaves
        /// Transformv33 null.
        /// </summary>
        private static void CreateFilesXslt()
        {
            try
            {
                // Get Temp Path
                var folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                // The trailing separator lets the file names below be joined by plain string
                // concatenation.
                folder = Path.Combine(folder, "Cfdiv33") + Path.DirectorySeparatorChar;

                //Creamos temporal
                if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);

                File.WriteAllText(folder + "cadenaoriginal_3_3.xslt", RecursosSat.cadenaoriginal_3_3, Encoding.UTF8);
                File.WriteAllText(folder + "utilerias.xslt", RecursosSat.utilerias, Encoding.UTF8);
                File.WriteAllText(folder + "ecc.xslt", RecursosSat.ecc, Encoding.UTF8);
                File.WriteAllText(folder + "psgecfd.xslt", RecursosSat.psgecfd, Encoding.UTF8);
                File.WriteAllText(folder + "donat11.xslt", RecursosSat.donat111, Encoding.UTF8);
                File.WriteAllText(folder + "divisas.xslt", RecursosSat.divisas, Encoding.UTF8);
                File.WriteAllText(folder + "ecb.xslt", RecursosSat.ecb, Encoding.UTF8);
                File.WriteAllText(folder + "detallista.xslt", RecursosSat.detallista, Encoding.UTF8);
                File.WriteAllText(folder + "implocal.xslt", RecursosSat.implocal1, Encoding.UTF8);
                File.WriteAllText(folder + "terceros11.xslt", RecursosSat.terceros11, Encoding.UTF8);
                File.WriteAllText(folder + "iedu.xslt", RecursosSat.iedu, Encoding.UTF8);
                File.WriteAllText(folder + "ventavehiculos11.xslt", RecursosSat.ventavehiculos11, Encoding.UTF8);
                File.WriteAllText(folder + "pfic.xslt", RecursosSat.pfic, Encoding.UTF8);
                File.WriteAllText(folder + "TuristaPasajeroExtranjero.xslt", RecursosSat.TuristaPasajeroExtranjero, Encoding.UTF8);
                File.WriteAllText(folder + "leyendasFisc.xslt", RecursosSat.leyendasFisc, Encoding.UTF8);
                File.WriteAllText(folder + "spei.xslt", RecursosSat.spei, Encoding.UTF8);
                File.WriteAllText(folder + "nomina11.xslt", RecursosSat.nomina111, Encoding.UTF8);
                File.WriteAllText(folder + "cfdiregistrofiscal.xslt", RecursosSat.cfdiregistrofiscal, Encoding.UTF8);
                File.WriteAllText(folder + "pagoenespecie.xslt", RecursosSat.pagoenespecie, Encoding.UTF8);
                File.WriteAllText(folder + "consumodecombustibles.xslt", RecursosSat.consumodecombustibles, Encoding.UTF8);
                File.WriteAllText(folder + "valesdedespensa.xslt", RecursosSat.valesdedespensa, Encoding.UTF8);
                File.WriteAllText(folder + "aerolineas.xslt", RecursosSat.aerolineas, Encoding.UTF8);
                File.WriteAllText(folder + "notariospublicos.xslt", RecursosSat.notariospublicos, Encoding.UTF8);
                File.WriteAllText(folder + "vehiculousado.xslt", RecursosSat.vehiculousado, Encoding.UTF8);
                File.WriteAllText(folder + "servicioparcialconstruccion.xslt", RecursosSat.servicioparcialconstruccion, Encoding.UTF8);
                File.WriteAllText(folder + "certificadodedestruccion.xslt", RecursosSat.certificadodedestruccion, Encoding.UTF8);
                File.WriteAllText(folder + "renovacionysustitucionvehiculos.xslt", RecursosSat.renovacionysustitucionvehiculos, Encoding.UTF8);
                File.WriteAllText(folder + "obrasarteantiguedades.xslt", RecursosSat.obrasarteantiguedades, Encoding.UTF8);
                File.WriteAllText(folder + "AcreditamientoIEPS10.xslt", RecursosSat.AcreditamientoIEPS10, Encoding.UTF8);
                File.WriteAllText(folder + "ecc11.xslt", RecursosSat.ecc11, Encoding.UTF8);
                File.WriteAllText(folder + "ComercioExterior10.xslt", RecursosSat.ComercioExterior10, Encoding.UTF8);
                File.WriteAllText(folder + "ine10.xslt", RecursosSat.ine10, Encoding.UTF8);
                File.WriteAllText(folder + "ine11.xslt", RecursosSat.ine11, Encoding.UTF8);
                File.WriteAllText(folder + "nomina12.xslt", RecursosSat.nomina12, Encoding.UTF8);
                File.WriteAllText(folder + "Pagos10.xslt", RecursosSat.Pagos10, Encoding.UTF8);
                File.WriteAllText(folder + "ComercioExterior11.xslt", RecursosSat.ComercioExterior11, Encoding.UTF8);

                //Dependencias DrateLin
                File.WriteAllBytes(folder + "iconv.dll", RecursosDrateLin.iconv);
                File.WriteAllBytes(folder + "libexslt.dll", RecursosDrateLin.libexslt);
                File.WriteAllBytes(folder + "libxml2.dll", RecursosDrateLin.libxml2);
                File.WriteAllBytes(folder + "libxslt.dll", RecursosDrateLin.libxslt);
                File.WriteAllBytes(folder + "xsltproc.exe", RecursosDrateLin.xsltproc);
                File.WriteAllBytes(folder + "zlib1.dll", RecursosDrateLin.zlib1);

                //Cargamos datos de XSLT
                if (Transformv33 != null)
                    return;
                // Compiled once and reused by every GeneraCadenaOriginal call; it is loaded from
                // the file written above, so that write has to succeed first.
                Transformv33 = new XslCompiledTransform();
                Transformv33.Load(folder + "cadenaoriginal_3_3.xslt");
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Removes each Environment.NewLine sequence and replaces the five predefined XML entities
        /// with their characters. Example: on Windows "A &amp;amp; B\r\n" becomes "A &amp; B";
        /// there NewLine is "\r\n", so a lone "\n" is kept, while on other platforms it is "\n".
        /// </summary>
        private static string LimpiaCadenaOriginal(string cadenaOriginal)
        {
            cadenaOriginal = cadenaOriginal.Replace(Environment.NewLine, "");
            cadenaOriginal = cadenaOriginal.Replace("&amp;", "&");
            cadenaOriginal = cadenaOriginal.Replace("&quot;", "\"");
            cadenaOriginal = cadenaOriginal.Replace("&lt;", "<");
            cadenaOriginal = cadenaOriginal.Replace("&gt;", ">");
            cadenaOriginal = cadenaOriginal.Replace("&apos;", "'");

            return cadenaOriginal;
        }

        /// <summary>
        /// Loads the serialized document, appends xsi:schemaLocation set to urlXsd on the root and
        /// returns the saved bytes. Null comes back when the stream is null or the document has no
        /// root. The save goes to a new stream, so the caller's stream is not closed here and stays
        /// the caller's to dispose.
        /// </summary>
        private static byte[] AddXsiAttribute(string urlXsd,
            MemoryStream cfdiStream)
        {
            //Declaramos variables
            byte[] xmlArray = null;

            //Primero cargamos el XML generado
            if (cfdiStream != null)
            {
                var xmlCfdi = new XmlDocument();
                cfdiStream.Seek(0, SeekOrigin.Begin);
                xmlCfdi.Load(cfdiStream);

                //Empezamos a agregar namespaces
                if (xmlCfdi.DocumentElement != null)
                {
                    // Creating the attribute in the XML Schema instance namespace makes the saved
                    // document declare the xsi prefix it needs.
                    var schemaLocation = xmlCfdi.CreateAttribute("xsi", "schemaLocation",
                        "http://www.w3.org/2001/XMLSchema-instance");
                    schemaLocation.Value = urlXsd;
                    xmlCfdi.DocumentElement.Attributes.Append(schemaLocation);


                    cfdiStream = new MemoryStream();
                    xmlCfdi.Save(cfdiStream);
                    xmlArray = cfdiStream.ToArray();

                    cfdiStream.Close();
                }
            }

            return xmlArray;
        }

        /// <summary>
        /// Same append as AgregaComplemento but into cfdiv33.Addenda.Any, with no schemaLocation
        /// rewrite; an existing Addenda must already have a non-null Any.
        /// </summary>
        private static void AgregaAddenda<A>(Comprobante cfdiv33,
            XmlSerializerNamespaces nameSpaceAddenda, A addenda)
        {
            var stream = new MemoryStream();
            var writer = new XmlTextWriter(stream, Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            var serializerAddenda = new XmlSerializer(addenda.GetType());
            serializerAddenda.Serialize(writer, addenda,
                nameSpaceAddenda);
            var xmlDoc = new XmlDocument();
            stream.Seek(0, SeekOrigin.Begin);
            xmlDoc.Load(stream);

            if (xmlDoc.DocumentElement != null)
            {
                stream.Close();
                writer.Close();
                stream.Close();
                if (cfdiv33.Addenda == null)
                {
                    cfdiv33.Addenda = new ComprobanteAddenda();
                    cfdiv33.Addenda.Any = new XmlElement[1];
                    cfdiv33.Addenda.Any[0] = xmlDoc.DocumentElement;
                }
                else
                {
                    var any = cfdiv33.Addenda.Any;
                    cfdiv33.Addenda.Any = new XmlElement[any.Length + 1];
                    for (var i = 0; i < any.Length; i++)
                        cfdiv33.Addenda.Any[i] = any[i];
                    cfdiv33.Addenda.Any[cfdiv33.Addenda.Any.Length - 1] =
                        xmlDoc.DocumentElement;
                }
            }
        }

        #region Lecturas Addenda
        /// <summary>
        /// Obtiene la addenda ADO del Cfdi.
        /// </summary>
        /// <param name="cfdi"></param>
        /// <returns></returns>
        public static AddendaADO GetAddendaAdo(Comprobante cfdi)
        {
            // Matches elements by local name only, so prefixes and namespaces are ignored, and a
            // later "proveedor" or "addenda" replaces an earlier one. A result is built only when
            // both were found, which matches the pair AgregaAddendas writes; with only one of
            // them, null is returned.
            AddendaADO addendaADO = null;
            if (cfdi != null && cfdi.Addenda != null && cfdi.Addenda.Any != null)
            {
                Proveedor proveedor = null;
                Addenda addenda = null;
                for (int i = 0; i < cfdi.Addenda.Any.Length; i++)
                {
                    var xmlElement = cfdi.Addenda.Any[i];
                    switch (xmlElement.LocalName)
                    {
                        case "proveedor":
                            proveedor = DeserealizaElementXml<Proveedor>(xmlElement);
                            break;
                        case "addenda":
                            addenda = DeserealizaElementXml<Addenda>(xmlElement);
                            break;
                    }
                }

                if(proveedor != null && addenda != null)
                {
                    addendaADO = new AddendaADO();
                    addendaADO.proveedor = proveedor;
                    addendaADO.addenda = addenda;
                }
            }

            return addendaADO;
        }

        /// <summary>
        /// Método para obtener las addendas de tipo leyenda.
        /// </summary>
        /// <param name="cfdi"></param>
        /// <returns></returns>
        public static List<AddendaDrateLinLeyenda> GetAddendaDrateLinAddendaLeyenda(Comprobante cfdi)
        {
            // Unlike the single-addenda readers, every matching element is deserialized in
            // document order; the list comes back empty, never null, when cfdi, its Addenda or Any
            // is null.
            var listaAddenda = new List<AddendaDrateLinLeyenda>();
            if(cfdi != null && cfdi.Addenda != null && cfdi.Addenda.Any != null)
            {
                for (int i = 0; i < cfdi.Addenda.Any.Length; i++)
                {
                    var xmlElement = cfdi.Addenda.Any[i];
                    switch (xmlElement.LocalName)
                    {
                        case "AddendaDrateLinLeyenda":
                            listaAddenda.Add(DeserealizaElementXml<AddendaDrateLinLeyenda>(xmlElement));
                            break;
                    }
                }
            }

            return listaAddenda; 
            
        }

        /// <summary>
        /// Método para obtener la addenda Constructora del Cfdi
        /// </summary>
        /// <param name="cfdi"></param>
        /// <returns></returns>
        public static AddendaDrateLinConstructora GetAddendaDrateLinConstructora(Comprobante cfdi)
        {
            // Each matching element is deserialized and replaces the previous one, so the last
            // match is returned, or null when none matches or the invoice has no addenda.
            AddendaDrateLinConstructora addendaConstructora = null;

            if (cfdi != null && cfdi.Addenda != null && cfdi.Addenda.Any != null)
            {
                for (int i = 0; i < cfdi.Addenda.Any.Length; i++)
                {
                    var xmlElement = cfdi.Addenda.Any[i];
                    switch (xmlElement.LocalName)
                    {
                        case "AddendaDrateLinConstructora":
                            addendaConstructora = DeserealizaElementXml<AddendaDrateLinConstructora>(xmlElement);
                            break;
                    }
                }
            }

            return addendaConstructora;
        }

        /// <summary>
        ///     Método para obtener la addenda Propina del Cfdi
        /// </summary>
        /// <param name="cfdi"></param>
        /// <returns></returns>
        public static AddendaDrateLinPropina GetAddendaDrateLinPropina(Comprobante cfdi)
        {
            // Same scan as GetAddendaDrateLinConstructora, keyed on "AddendaDrateLinPropina".
            AddendaDrateLinPropina addendaConstructora = null;

            if (cfdi != null && cfdi.Addenda != null && cfdi.Addenda.Any != null)
            {
                for (int i = 0; i < cfdi.Addenda.Any.Length; i++)
                {
                    var xmlElement = cfdi.Addenda.Any[i];
                    switch (xmlElement.LocalName)
                    {
                        case "AddendaDrateLinPropina":
                            addendaConstructora = DeserealizaElementXml<AddendaDrateLinPropina>(xmlElement);
                            break;
                    }
                }
            }

            return addendaConstructora;
        }

        /// <summary>
        /// Returns the last element named "AddendaDrateLinReceptorDireccion", or null when there is
        /// none.
        /// </summary>
        public static AddendaDrateLinReceptorDireccion GetAddendaDrateLinReceptorDireccion(Comprobante cfdi)
        {
            // Matching is by LocalName alone, so an element of this name in any namespace is
            // passed to DeserealizaElementXml, which throws if its markup does not fit the type.
            AddendaDrateLinReceptorDireccion addendaConstructora = null;

            if (cfdi != null && cfdi.Addenda != null && cfdi.Addenda.Any != null)
            {
                for (int i = 0; i < cfdi.Addenda.Any.Length; i++)
                {
                    var xmlElement = cfdi.Addenda.Any[i];
                    switch (xmlElement.LocalName)
                    {
                        case "AddendaDrateLinReceptorDireccion":
                            addendaConstructora = DeserealizaElementXml<AddendaDrateLinReceptorDireccion>(xmlElement);
                            break;
                    }
                }
            }

            return addendaConstructora;
        }

        /// <summary>
        /// Returns the last element named "AddendaDrateLinDireccionDetallada", or null when there
        /// is none.
        /// </summary>
        public static AddendaDrateLinDireccionDetallada GetAddendaDrateLinDireccionDetallada(Comprobante cfdi)
        {
            AddendaDrateLinDireccionDetallada addendaConstructora = null;

            if (cfdi != null && cfdi.Addenda != null && cfdi.Addenda.Any != null)
            {
                for (int i = 0; i < cfdi.Addenda.Any.Length; i++)
                {
                    var xmlElement = cfdi.Addenda.Any[i];
                    switch (xmlElement.LocalName)
                    {
                        case "AddendaDrateLinDireccionDetallada":
                            addendaConstructora = DeserealizaElementXml<AddendaDrateLinDireccionDetallada>(xmlElement);
                            break;
                    }
                }
            }

            return addendaConstructora;
        }

        /// <summary>
        /// Returns the last element named "AddendaDrateLinTaurus", or null when there is none.
        /// </summary>
        public static AddendaDrateLinTaurus GetAddendaDrateLinTaurus(Comprobante cfdi)
        {
            AddendaDrateLinTaurus addendaConstructora = null;

            if (cfdi != null && cfdi.Addenda != null && cfdi.Addenda.Any != null)
            {
                for (int i = 0; i < cfdi.Addenda.Any.Length; i++)
                {
                    var xmlElement = cfdi.Addenda.Any[i];
                    switch (xmlElement.LocalName)
                    {
                            case "AddendaDrateLinTaurus":
                            addendaConstructora = DeserealizaElementXml<AddendaDrateLinTaurus>(xmlElement);
                            break;
                    }
                }
            }

            return addendaConstructora;
        }

        #endregion


        #region Lecturas Complemento concepto Iedu

        /// <summary>
        ///     Metodo para agregar el complemento de concepto IEDU al concepto que se recibe.
        /// </summary>
        public static void AgregaComplementoIedu(ref ComprobanteConcepto concepto, instEducativas iedu)
        {
            // Serializes iedu with no custom namespace set and appends its root to the concept's
            // ComplementoConcepto.Any, creating the container when missing and keeping existing
            // elements before the new one. The root's local name, instEducativas, is what
            // Serialize looks for to declare the iedu prefix and add its schema location.
            var stream = new MemoryStream();
            var writer = new XmlTextWriter(stream, Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            var serializerAddenda = new XmlSerializer(typeof(instEducativas));
            serializerAddenda.Serialize(writer, iedu);
            var xmlDoc = new XmlDocument();
            stream.Seek(0, SeekOrigin.Begin);
            xmlDoc.Load(stream);

            stream.Close();
            writer.Close();
            stream.Close();

            if (concepto.ComplementoConcepto == null)
                concepto.ComplementoConcepto = new ComprobanteConceptoComplementoConcepto();
            // A null Any is treated as an empty list, so the first complement yields a one-element
            // array.
            var complementos = (concepto.ComplementoConcepto.Any != null ? concepto.ComplementoConcepto.Any.ToList() : null) ?? new List<XmlElement>();
            complementos.Add(xmlDoc.DocumentElement);
            concepto.ComplementoConcepto.Any = complementos.ToArray();
        }

        /// <summary>
        ///     Metodo para deserializar el complemento de concepto IEDU que viene dentro de un XmlElement.
        /// </summary>
        public static instEducativas DeserealizeConceptoComplementoIedu(XmlElement XML)
        {
            instEducativas iedu = null;
            // Returns null unless the element's local name is instEducativas; the conversion is
            // done by XmlUtil.DeserializeXmlElement, and the as-cast gives null if that returns
            // another type.
            var element = XML != null && XML.LocalName == "instEducativas" ? XML : null;
            if (element != null)
                iedu = XmlUtil.DeserializeXmlElement(element, typeof(instEducativas)) as instEducativas;
            return iedu;
        }

        /// <summary>
        /// Same name check and conversion as DeserealizeConceptoComplementoIedu.
        /// </summary>
        public static instEducativas DeserealizeComplementoConceptoEscuelas(XmlElement xmlElement)
        {
            instEducativas iedu = null;
            var element = xmlElement != null && (xmlElement.LocalName == "instEducativas") ? xmlElement : null;
            if (element != null)
                iedu = XmlUtil.DeserializeXmlElement(element, typeof(instEducativas)) as instEducativas;
            return iedu;
        }

        /// <summary>
        /// Returns null unless the local name is exactly "VentaVehiculos"; otherwise converts
        /// through XmlUtil.DeserializeXmlElement.
        /// </summary>
        public static VentaVehiculos DeserealizeComplementoConceptoVentaVehiculos(XmlElement xmlElement)
        {
            VentaVehiculos iedu = null;
            var element = xmlElement != null && (xmlElement.LocalName == "VentaVehiculos") ? xmlElement : null;
            if (element != null)
                iedu = XmlUtil.DeserializeXmlElement(element, typeof(VentaVehiculos)) as VentaVehiculos;
            return iedu;
        }

        /// <summary>
        /// Returns null unless the local name is exactly "PorCuentadeTerceros", with that casing;
        /// otherwise converts through XmlUtil.DeserializeXmlElement.
        /// </summary>
        public static PorCuentadeTerceros DeserealizeComplementoConceptoPorCuentaTerceros(XmlElement xmlElement)
        {
            PorCuentadeTerceros terceros = null;
            var element = xmlElement != null && (xmlElement.LocalName == "PorCuentadeTerceros") ? xmlElement : null;
            if (element != null)
                terceros = XmlUtil.DeserializeXmlElement(element, typeof(PorCuentadeTerceros)) as PorCuentadeTerceros;
            return terceros;
        }
        #endregion

        #region Lecturas complementos comceptos 3.2

        /// <summary>
        /// Nothing is parsed here: item must already be a PorCuentadeTercerosCuentaPredial object,
        /// which comes back as is; null or any other type gives null.
        /// </summary>
        public static PorCuentadeTercerosCuentaPredial DeserializeComplementoConceptoPorCuentadeTercerosCuentaPredialCFDI_3_2(object item)
        {
            PorCuentadeTercerosCuentaPredial valueTable = null;
            if (valueTable == null)
                valueTable = item as PorCuentadeTercerosCuentaPredial;
            return valueTable;
        }

        /// <summary>
        /// Same pass-through cast as the method above, for PorCuentadeTercerosInformacionAduanera.
        /// </summary>
        public static PorCuentadeTercerosInformacionAduanera DeserializeComplementoConceptoPorCuentadeTercerosInformacionAduaneraCFDI_3_2(object item)
        {
            PorCuentadeTercerosInformacionAduanera valueTable = null;
            if (valueTable == null)
                valueTable = item as PorCuentadeTercerosInformacionAduanera;
            return valueTable;
        }

        /// <summary>
        /// Same pass-through cast, for PorCuentadeTercerosParte; null or another type gives null.
        /// </summary>
        public static PorCuentadeTercerosParte DeserializeComplementoConceptoPorCuentadeTercerosParteCFDI_3_2(object item)
        {
            PorCuentadeTercerosParte valueTable = null;
            if (valueTable == null)
                valueTable = item as PorCuentadeTercerosParte;
            return valueTable;
        }

        /// <summary>
        /// Same pass-through cast, for VentaVehiculosParte.
        /// </summary>
        public static VentaVehiculosParte DeserializeComplementoConceptoVentaVehiculosParteCFDI_3_2(object item)
        {
            VentaVehiculosParte valueTable = null;
            if (valueTable == null)
                valueTable = item as VentaVehiculosParte;
            return valueTable;
        }

        /// <summary>
        /// Casts to the v32 namespace's t_InformacionAduanera, a different type from the v33 models
        /// used elsewhere in this class; any other object gives null.
        /// </summary>
        public static LandaNia.Cfdi.v32.t_InformacionAduanera DeserializeComplementoConceptoInformacionAduaneraCFDI_3_2(object item)
        {
            LandaNia.Cfdi.v32.t_InformacionAduanera valueTable = null;
            if (valueTable == null)
                valueTable = item as LandaNia.Cfdi.v32.t_InformacionAduanera;
            return valueTable;
        }
        #endregion
    }
}
