/*
 * Maps the local taxes complement. The root holds repeated withholding and transfer entries
 * directly beneath it, along with their totals and a version that starts at "1.0". Each entry also
 * exposes its Importe as text through a read-only ImporteString that is never written to the XML.
 */
using System.Xml.Serialization;

namespace LandaNia.Complementos.ImpuestosLocales.v10
{
    /// <summary>
    /// Complemento Impuestos Locales 1.0 (implocal.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/implocal")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/implocal", IsNullable = false)]
    public class ImpuestosLocales
    {
        /// <summary>
        /// XmlElement arrays write each entry as a sibling element with no wrapper. Null or empty
        /// arrays write nothing.
        /// </summary>
        [XmlElement("RetencionesLocales")] public ImpuestosLocalesRetencionesLocales[] RetencionesLocales { get; set; }
        [XmlElement("TrasladosLocales")] public ImpuestosLocalesTrasladosLocales[] TrasladosLocales { get; set; }
        [XmlAttribute] public string version { get; set; } = "1.0";
        /// <summary>
        /// The totals are set by the caller, and nothing here sums the entries.
        /// </summary>
        [XmlAttribute] public decimal TotaldeRetenciones { get; set; }
        [XmlAttribute] public decimal TotaldeTraslados { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/implocal")]
    public class ImpuestosLocalesRetencionesLocales
    {
        [XmlAttribute] public string ImpLocRetenido { get; set; }
        [XmlAttribute] public decimal TasadeRetencion { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }

        /// <summary>
        /// XmlIgnore keeps this read-only text out of the XML. It is formatted again on every read,
        /// by calling ToStringXml with "c" on Importe.
        /// </summary>
        [XmlIgnore] public string ImporteString { get { return Importe.ToStringXml("c"); } }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/implocal")]
    public class ImpuestosLocalesTrasladosLocales
    {
        [XmlAttribute] public string ImpLocTrasladado { get; set; }
        [XmlAttribute] public decimal TasadeTraslado { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }

        /// <summary>
        /// Same as the withholding entry: the text is derived from Importe on each read and is
        /// never serialized.
        /// </summary>
        [XmlIgnore] public string ImporteString { get { return Importe.ToStringXml("c"); } }
    }
}
