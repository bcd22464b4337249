/*
 * Maps the fuel consumption complement in three levels. The root carries the account and totals.
 * It holds a Conceptos wrapper of ConceptoConsumoDeCombustibles entries, and each entry holds a
 * Determinados wrapper of Determinado tax lines.
 */
using System;
using System.Xml.Serialization;

namespace Schemas.CFDI
{
    /// <summary>
    /// Complemento Consumo de Combustibles 1.0 (consumodecombustibles.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/consumodecombustibles")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/consumodecombustibles", IsNullable = false)]
    public class ConsumoDeCombustibles
    {
        /// <summary>
        /// The XML item name is ConceptoConsumoDeCombustibles, not Concepto, and the wrapper takes
        /// the property name Conceptos.
        /// </summary>
        [XmlArrayItem("ConceptoConsumoDeCombustibles", IsNullable = false)]
        public ConsumoDeCombustiblesConceptoConsumoDeCombustibles[] Conceptos { get; set; }
        [XmlAttribute] public string version { get; set; } = "1.0";
        [XmlAttribute] public string tipoOperacion { get; set; }
        [XmlAttribute] public string numeroDeCuenta { get; set; }
        [XmlAttribute] public decimal subTotal { get; set; }
        /// <summary>
        /// subTotal is optional through its flag, while total is always written, as 0 when unset.
        /// Nothing here derives either value from the concepts.
        /// </summary>
        [XmlIgnore] public bool subTotalSpecified { get; set; }
        [XmlAttribute] public decimal total { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/consumodecombustibles")]
    public class ConsumoDeCombustiblesConceptoConsumoDeCombustibles
    {
        [XmlArrayItem("Determinado", IsNullable = false)]
        public ConsumoDeCombustiblesConceptoConsumoDeCombustiblesDeterminado[] Determinados { get; set; }
        [XmlAttribute] public string identificador { get; set; }
        /// <summary>
        /// fecha has no DataType, so it is written as a full date and time.
        /// </summary>
        [XmlAttribute] public DateTime fecha { get; set; }
        [XmlAttribute] public string rfc { get; set; }
        [XmlAttribute] public string claveEstacion { get; set; }
        [XmlAttribute] public decimal cantidad { get; set; }
        [XmlAttribute] public string nombreCombustible { get; set; }
        [XmlAttribute] public string folioOperacion { get; set; }
        [XmlAttribute] public decimal valorUnitario { get; set; }
        /// <summary>
        /// No numeric concept attribute has a flag, so every one is written. Nothing checks importe
        /// against cantidad times valorUnitario.
        /// </summary>
        [XmlAttribute] public decimal importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/consumodecombustibles")]
    public class ConsumoDeCombustiblesConceptoConsumoDeCombustiblesDeterminado
    {
        [XmlAttribute] public string impuesto { get; set; }
        [XmlAttribute] public decimal tasa { get; set; }
        [XmlAttribute] public decimal importe { get; set; }
    }
}
