/*
 * Maps the fuel account-statement complement. The root carries the statement attributes and
 * totals, wraps each concept in Conceptos, and each concept wraps its taxes in Traslados. A caller
 * builds it top-down: fill the Traslado items, attach them to a concept, then set Conceptos and
 * the root totals. No code here sums or checks the amounts.
 */
using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.EstadoDeCuentaCombustible.v10
{
    /// <summary>
    /// Complemento Estado de Cuenta de Combustibles 1.0 (ecc.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ecc")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/ecc", IsNullable = false)]
    public class EstadoDeCuentaCombustible
    {
        /// <summary>
        /// Without XmlArray, the wrapper element takes the property name Conceptos, and each item
        /// is written as ConceptoEstadoDeCuentaCombustible. A null array omits the wrapper.
        /// </summary>
        [XmlArrayItem("ConceptoEstadoDeCuentaCombustible", IsNullable = false)]
        public EstadoDeCuentaCombustibleConceptoEstadoDeCuentaCombustible[] Conceptos { get; set; }
        /// <summary>
        /// Starts at "Tarjeta", so it is written unless the caller clears it.
        /// </summary>
        [XmlAttribute] public string tipoOperacion { get; set; } = "Tarjeta";
        [XmlAttribute] public string numeroDeCuenta { get; set; }
        [XmlAttribute] public decimal subTotal { get; set; }
        /// <summary>
        /// subTotal is written only when this flag is true. When reading, the serializer sets the
        /// flag if the attribute is present.
        /// </summary>
        [XmlIgnore] public bool subTotalSpecified { get; set; }
        /// <summary>
        /// total has no flag and is always written, as 0 if unset.
        /// </summary>
        [XmlAttribute] public decimal total { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ecc")]
    public class EstadoDeCuentaCombustibleConceptoEstadoDeCuentaCombustible
    {
        /// <summary>
        /// Written as a Traslados wrapper with one Traslado element per tax.
        /// </summary>
        [XmlArrayItem("Traslado", IsNullable = false)]
        public EstadoDeCuentaCombustibleConceptoEstadoDeCuentaCombustibleTraslado[] Traslados { get; set; }
        [XmlAttribute] public string identificador { get; set; }
        /// <summary>
        /// With no DataType, this is written as a full date and time, not the date-only form.
        /// </summary>
        [XmlAttribute] public DateTime fecha { get; set; }
        [XmlAttribute] public string rfc { get; set; }
        [XmlAttribute] public string claveEstacion { get; set; }
        [XmlAttribute] public decimal cantidad { get; set; }
        [XmlAttribute] public string nombreCombustible { get; set; }
        [XmlAttribute] public string folioOperacion { get; set; }
        [XmlAttribute] public decimal valorUnitario { get; set; }
        [XmlAttribute] public decimal importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ecc")]
    public class EstadoDeCuentaCombustibleConceptoEstadoDeCuentaCombustibleTraslado
    {
        [XmlAttribute] public string impuesto { get; set; }
        /// <summary>
        /// tasa and importe are decimals and are always written.
        /// </summary>
        [XmlAttribute] public decimal tasa { get; set; }
        [XmlAttribute] public decimal importe { get; set; }
    }
}
