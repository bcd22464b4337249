/*
 * Maps the airline complement for XmlSerializer. The Aerolineas root holds an optional OtrosCargos
 * block, and that block holds the repeated Cargo entries directly beneath it.
 */
using System.Xml.Serialization;

namespace LandaNia.Complementos.Aerolineas.v10
{
    /// <summary>
    /// Complemento Aerolíneas 1.0 (aerolineas.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/aerolineas")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/aerolineas", IsNullable = false)]
    public class Aerolineas
    {
        /// <summary>
        /// The serializer leaves this element out while the property is null.
        /// </summary>
        public AerolineasOtrosCargos OtrosCargos { get; set; }
        [XmlAttribute] public string Version { get; set; } = "1.0";
        /// <summary>
        /// A decimal is always written, so an unset TUA appears in the XML as 0.
        /// </summary>
        [XmlAttribute] public decimal TUA { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/aerolineas")]
    public class AerolineasOtrosCargos
    {
        /// <summary>
        /// XmlElement on an array writes each Cargo as a sibling element with no wrapper. A null or
        /// empty array writes none.
        /// </summary>
        [XmlElement("Cargo")] public AerolineasOtrosCargosCargo[] Cargo { get; set; }
        [XmlAttribute] public decimal TotalCargos { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/aerolineas")]
    public class AerolineasOtrosCargosCargo
    {
        [XmlAttribute] public string CodigoCargo { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
    }
}
