using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.Ine.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ine")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/ine", IsNullable = false)]
    public class INE
    {
        [XmlAttribute] public string Version { get; set; }
    }
}
