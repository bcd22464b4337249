using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.IntegranteCoordinado.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/pfic")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/pfic", IsNullable = false)]
    public class PFintegranteCoordinado
    {
        [XmlAttribute] public string version { get; set; }
    }
}
