/*
 * Turns stored XML bytes back into the SAT accounting schema objects (Catalogo, Balanza, Polizas).
 * Each public method hands its bytes to one generic helper.
 */
using System.IO;
using System.Xml.Serialization;
using Sat.Schemas.Contabilidad;

namespace pymeClient.utils
{
    /// <summary>
    /// Lee los documentos XML de la contabilidad electrónica guardados como Stream.
    /// </summary>
    public static class ContabilidadElectronicaUtil
    {
        public static Catalogo DeserialiceCatalogoSat(byte[] xml)
        {
            return Deserialice<Catalogo>(xml);
        }

        public static Balanza DeserialiceBalanzaSat(byte[] xml)
        {
            return Deserialice<Balanza>(xml);
        }

        public static Polizas DeserialicePolizasSat(byte[] xml)
        {
            return Deserialice<Polizas>(xml);
        }

        /// <summary>
        /// Builds a new XmlSerializer on each call. A null array makes MemoryStream throw
        /// ArgumentNullException, and malformed or mismatched XML makes Deserialize throw
        /// InvalidOperationException.
        /// </summary>
        private static T Deserialice<T>(byte[] xml)
        {
            using (var memoria = new MemoryStream(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(memoria);
        }
    }
}
