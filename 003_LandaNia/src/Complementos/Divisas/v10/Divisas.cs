using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.Divisas.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/divisas")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/divisas", IsNullable = false)]
    public class Divisas
    {
        [XmlAttribute] public string version { get; set; }
    }
}
