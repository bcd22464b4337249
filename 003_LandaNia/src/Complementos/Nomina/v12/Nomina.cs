using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.Nomina.v12
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina12")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/nomina12", IsNullable = false)]
    public class Nomina
    {
        [XmlAttribute] public string Version { get; set; }
    }
}
