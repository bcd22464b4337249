/*
 * Maps the food voucher complement. The root carries account, employer registration and total
 * attributes and holds a Conceptos wrapper with one Concepto element per voucher record.
 */
using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.ValesDespensa.v10
{
    /// <summary>
    /// Complemento Vales de Despensa 1.0 (valesdedespensa.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/valesdedespensa")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/valesdedespensa", IsNullable = false)]
    public class ValesDeDespensa
    {
        [XmlArrayItem("Concepto", IsNullable = false)]
        public ValesDeDespensaConcepto[] Conceptos { get; set; }
        [XmlAttribute] public string version { get; set; } = "1.0";
        /// <summary>
        /// Defaults to monedero electrónico on each new instance. A read overwrites it only when
        /// the attribute is present.
        /// </summary>
        [XmlAttribute] public string tipoOperacion { get; set; } = "monedero electrónico";
        [XmlAttribute] public string registroPatronal { get; set; }
        [XmlAttribute] public string numeroDeCuenta { get; set; }
        /// <summary>
        /// total has no Specified flag, so it is always written. Nothing here computes it from the
        /// concepto importes.
        /// </summary>
        [XmlAttribute] public decimal total { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/valesdedespensa")]
    public class ValesDeDespensaConcepto
    {
        [XmlAttribute] public string identificador { get; set; }
        [XmlAttribute] public DateTime fecha { get; set; }
        [XmlAttribute] public string rfc { get; set; }
        [XmlAttribute] public string curp { get; set; }
        [XmlAttribute] public string nombre { get; set; }
        [XmlAttribute] public string numSeguridadSocial { get; set; }
        [XmlAttribute] public decimal importe { get; set; }
    }
}
