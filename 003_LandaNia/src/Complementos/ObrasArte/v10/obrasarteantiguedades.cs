using System.Xml.Serialization;

namespace LandaNia.Complementos.ObrasArte.v10
{
    /// <summary>
    /// Complemento Obras de Arte y Antigüedades 1.0 (obrasarteantiguedades.xsd del SAT); el sistema solo lo identifica.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/arteantiguedades")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/arteantiguedades", IsNullable = false)]
    public class obrasarteantiguedades
    {
        [XmlAttribute] public string Version { get; set; }
        [XmlAttribute] public string TipoBien { get; set; }
    }
}
