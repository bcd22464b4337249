/*
 * Maps the donee complement as a root element with four attributes and no children. version starts
 * at "1.1".
 */
using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.Donatarias.v11
{
    /// <summary>
    /// Complemento Donatarias 1.1 (donat11.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/donat")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/donat", IsNullable = false)]
    public class Donatarias
    {
        [XmlAttribute] public string version { get; set; } = "1.1";
        [XmlAttribute] public string noAutorizacion { get; set; }
        /// <summary>
        /// DataType "date" writes only the date part. With no Specified flag the attribute is
        /// always written, so an unset value gives 0001-01-01.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime fechaAutorizacion { get; set; }
        [XmlAttribute] public string leyenda { get; set; }
    }
}
