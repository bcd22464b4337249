/*
 * Maps the currency complement as a single root element with two attributes. version starts at
 * "1.0", and tipoOperacion is omitted while null.
 */
using System.Xml.Serialization;

namespace LandaNia.Complementos.Divisas.v10
{
    /// <summary>
    /// Complemento Divisas 1.0 (divisas.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/divisas")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/divisas", IsNullable = false)]
    public class Divisas
    {
        [XmlAttribute] public string version { get; set; } = "1.0";
        [XmlAttribute] public string tipoOperacion { get; set; }
    }
}
