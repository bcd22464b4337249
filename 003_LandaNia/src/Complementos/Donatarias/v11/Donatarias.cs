using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.Donatarias.v11
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/donat")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/donat", IsNullable = false)]
    public class Donatarias
    {
        [XmlAttribute] public string version { get; set; }
    }
}
