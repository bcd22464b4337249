/*
 * Holds this complement as a single root element whose four values are all XML attributes; null
 * strings are left out when written.
 */
using System.Xml.Serialization;

namespace LandaNia.Complementos.IntegranteCoordinado.v10
{
    /// <summary>
    /// Complemento Persona Física Integrante de Coordinado 1.0 (pfic.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/pfic")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/pfic", IsNullable = false)]
    public class PFintegranteCoordinado
    {
        /// <summary>
        /// The lowercase property name is the XML attribute name, so renaming the property changes
        /// the output.
        /// </summary>
        [XmlAttribute] public string version { get; set; } = "1.0";
        [XmlAttribute] public string ClaveVehicular { get; set; }
        [XmlAttribute] public string Placa { get; set; }
        [XmlAttribute] public string RFCPF { get; set; }
    }
}
