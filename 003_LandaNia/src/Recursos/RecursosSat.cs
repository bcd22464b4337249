/*
 * Serves the SAT XSLT sheets from embedded resources as strings, with one static property per
 * sheet, all going through the private Lee reader. Every access opens and reads the resource
 * again, and nothing is kept between calls. In a few cases the property name differs from the
 * resource name, and the name passed to Lee is the one that counts.
 */
using System.IO;
using System.Reflection;

namespace LandaNia
{
    /// <summary>
    /// Hojas XSLT del SAT para la cadena original, con sus xsl:include como nombres locales, para
    /// escribirlas juntas en una carpeta. Van como recursos incrustados (Recursos/Sat/*.xslt); se
    /// incluyen las que cargan la cadena original 3.3 y 3.2 y los complementos que el sistema
    /// agrega. Una hoja que no se incluye se lee como texto vacío.
    /// </summary>
    public static class RecursosSat
    {
        public static string cadenaoriginal_3_3 { get { return Lee("cadenaoriginal_3_3"); } }
        public static string cadenaoriginal_3_2 { get { return Lee("cadenaoriginal_3_2"); } }
        public static string utilerias { get { return Lee("utilerias"); } }
        public static string ecc { get { return Lee("ecc"); } }
        public static string psgecfd { get { return Lee("psgecfd"); } }
        /// <summary>
        /// Reads the donat11 resource. The trailing 1 in the property name is not part of the
        /// resource name.
        /// </summary>
        public static string donat111 { get { return Lee("donat11"); } }
        public static string divisas { get { return Lee("divisas"); } }
        public static string ecb { get { return Lee("ecb"); } }
        public static string detallista { get { return Lee("detallista"); } }
        /// <summary>
        /// Reads implocal. The property name carries an extra 1 that the resource name lacks.
        /// </summary>
        public static string implocal1 { get { return Lee("implocal"); } }
        public static string terceros11 { get { return Lee("terceros11"); } }
        public static string iedu { get { return Lee("iedu"); } }
        public static string ventavehiculos11 { get { return Lee("ventavehiculos11"); } }
        public static string pfic { get { return Lee("pfic"); } }
        public static string TuristaPasajeroExtranjero { get { return Lee("TuristaPasajeroExtranjero"); } }
        public static string leyendasFisc { get { return Lee("leyendasFisc"); } }
        public static string spei { get { return Lee("spei"); } }
        /// <summary>
        /// Reads nomina11, not nomina111, in the same way as donat111.
        /// </summary>
        public static string nomina111 { get { return Lee("nomina11"); } }
        public static string cfdiregistrofiscal { get { return Lee("cfdiregistrofiscal"); } }
        public static string pagoenespecie { get { return Lee("pagoenespecie"); } }
        public static string consumodecombustibles { get { return Lee("consumodecombustibles"); } }
        public static string valesdedespensa { get { return Lee("valesdedespensa"); } }
        public static string aerolineas { get { return Lee("aerolineas"); } }
        public static string notariospublicos { get { return Lee("notariospublicos"); } }
        public static string vehiculousado { get { return Lee("vehiculousado"); } }
        public static string servicioparcialconstruccion { get { return Lee("servicioparcialconstruccion"); } }
        public static string certificadodedestruccion { get { return Lee("certificadodedestruccion"); } }
        public static string renovacionysustitucionvehiculos { get { return Lee("renovacionysustitucionvehiculos"); } }
        public static string obrasarteantiguedades { get { return Lee("obrasarteantiguedades"); } }
        public static string AcreditamientoIEPS10 { get { return Lee("AcreditamientoIEPS10"); } }
        public static string ecc11 { get { return Lee("ecc11"); } }
        public static string ComercioExterior10 { get { return Lee("ComercioExterior10"); } }
        public static string ComercioExterior11 { get { return Lee("ComercioExterior11"); } }
        public static string ine10 { get { return Lee("ine10"); } }
        public static string ine11 { get { return Lee("ine11"); } }
        public static string nomina12 { get { return Lee("nomina12"); } }
        public static string Pagos10 { get { return Lee("Pagos10"); } }

        /// <summary>
        /// Builds the manifest name from a fixed prefix and extension, e.g. Lee("ecc11") opens
        /// LandaNia.Recursos.Sat.ecc11.xslt. If the prefix doesn't match how the assembly names its
        /// resources, every sheet comes back empty.
        /// </summary>
        private static string Lee(string nombre)
        {
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("LandaNia.Recursos.Sat." + nombre + ".xslt"))
            {
                // A missing resource gives an empty string instead of an exception, so callers
                // can't tell an absent sheet from an empty file by the result alone.
                if (stream == null) return string.Empty;
                // StreamReader detects a byte order mark and otherwise decodes as UTF-8. Disposing
                // the reader also closes the stream.
                using (var reader = new StreamReader(stream))
                    return reader.ReadToEnd();
            }
        }
    }
}
