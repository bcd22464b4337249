/*
 * Maps the fuel account-statement complement for its own namespace. The root holds the totals and
 * a Conceptos wrapper of concepts, and each concept holds a Traslados wrapper of taxes. Version
 * starts at "1.1" and TipoOperacion at "Tarjeta", so both are written unless cleared. Attribute
 * names are the property names exactly as capitalised here. Nothing here derives Importe, SubTotal
 * or Total from the other values.
 */
using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.EstadoDeCuentaCombustible.v11
{
    /// <summary>
    /// Complemento Estado de Cuenta de Combustibles 1.1 (ecc11.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/EstadoDeCuentaCombustible")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/EstadoDeCuentaCombustible", IsNullable = false)]
    public class EstadoDeCuentaCombustible
    {
        /// <summary>
        /// The wrapper element is named Conceptos, with one ConceptoEstadoDeCuentaCombustible per
        /// entry. A null array omits the wrapper, while an empty one writes it empty.
        /// </summary>
        [XmlArrayItem("ConceptoEstadoDeCuentaCombustible", IsNullable = false)]
        public EstadoDeCuentaCombustibleConceptoEstadoDeCuentaCombustible[] Conceptos { get; set; }
        [XmlAttribute] public string Version { get; set; } = "1.1";
        [XmlAttribute] public string TipoOperacion { get; set; } = "Tarjeta";
        [XmlAttribute] public string NumeroDeCuenta { get; set; }
        /// <summary>
        /// There is no Specified flag, so SubTotal and Total are always written, as 0 when unset.
        /// </summary>
        [XmlAttribute] public decimal SubTotal { get; set; }
        [XmlAttribute] public decimal Total { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/EstadoDeCuentaCombustible")]
    public class EstadoDeCuentaCombustibleConceptoEstadoDeCuentaCombustible
    {
        /// <summary>
        /// Written as a Traslados wrapper holding one Traslado per tax entry.
        /// </summary>
        [XmlArrayItem("Traslado", IsNullable = false)]
        public EstadoDeCuentaCombustibleConceptoEstadoDeCuentaCombustibleTraslado[] Traslados { get; set; }
        [XmlAttribute] public string Identificador { get; set; }
        /// <summary>
        /// With no DataType, Fecha is written as a full date and time.
        /// </summary>
        [XmlAttribute] public DateTime Fecha { get; set; }
        [XmlAttribute] public string Rfc { get; set; }
        [XmlAttribute] public string ClaveEstacion { get; set; }
        /// <summary>
        /// TAR, NoIdentificacion and Unidad are string attributes, and each is omitted while null.
        /// </summary>
        [XmlAttribute] public string TAR { get; set; }
        [XmlAttribute] public decimal Cantidad { get; set; }
        [XmlAttribute] public string NoIdentificacion { get; set; }
        [XmlAttribute] public string Unidad { get; set; }
        [XmlAttribute] public string NombreCombustible { get; set; }
        [XmlAttribute] public string FolioOperacion { get; set; }
        [XmlAttribute] public decimal ValorUnitario { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/EstadoDeCuentaCombustible")]
    public class EstadoDeCuentaCombustibleConceptoEstadoDeCuentaCombustibleTraslado
    {
        [XmlAttribute] public string Impuesto { get; set; }
        /// <summary>
        /// TasaoCuota and Importe are decimals and are always written.
        /// </summary>
        [XmlAttribute] public decimal TasaoCuota { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
    }
}
