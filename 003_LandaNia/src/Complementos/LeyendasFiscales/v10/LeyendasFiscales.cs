/*
 * Holds the Leyendas Fiscales complement. The root carries a version attribute and repeats a
 * Leyenda element for each legend, and each legend stores its three texts as attributes.
 */
using System.Xml.Serialization;

namespace LandaNia.Complementos.LeyendasFiscales.v10
{
    /// <summary>
    /// Complemento Leyendas Fiscales 1.0 (leyendasFisc.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/leyendasFiscales")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/leyendasFiscales", IsNullable = false)]
    public class LeyendasFiscales
    {
        /// <summary>
        /// XmlElement on the array writes each legend as a direct child with no wrapper element; a
        /// null array writes none.
        /// </summary>
        [XmlElement("Leyenda")] public LeyendasFiscalesLeyenda[] Leyenda { get; set; }
        [XmlAttribute] public string version { get; set; } = "1.0";
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/leyendasFiscales")]
    public class LeyendasFiscalesLeyenda
    {
        [XmlAttribute] public string disposicionFiscal { get; set; }
        [XmlAttribute] public string norma { get; set; }
        [XmlAttribute] public string textoLeyenda { get; set; }
    }
}
