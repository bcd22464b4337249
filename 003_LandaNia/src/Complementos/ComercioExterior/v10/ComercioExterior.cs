using System.Xml.Serialization;

namespace LandaNia.Complementos.ComercioExterior.v10
{
    /// <summary>
    /// Complemento Comercio Exterior 1.0 (ComercioExterior10.xsd del SAT); el sistema solo lo identifica.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ComercioExterior")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/ComercioExterior", IsNullable = false)]
    public class ComercioExterior
    {
        [XmlAttribute] public string Version { get; set; }
        [XmlAttribute] public c_ClavePedimento ClaveDePedimento { get; set; }
    }
}
