using System.Xml.Serialization;

namespace LandaNia.Complementos.ComercioExterior.v11
{
    /// <summary>
    /// Complemento Comercio Exterior 1.1 (ComercioExterior11.xsd del SAT); el sistema solo lo identifica.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ComercioExterior11")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/ComercioExterior11", IsNullable = false)]
    public class ComercioExterior
    {
        [XmlAttribute] public string Version { get; set; }
        [XmlAttribute] public string ClaveDePedimento { get; set; }
    }
}
