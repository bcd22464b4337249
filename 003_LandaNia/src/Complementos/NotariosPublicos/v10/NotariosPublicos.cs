using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.NotariosPublicos.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/notariospublicos", IsNullable = false)]
    public class NotariosPublicos
    {
        [XmlAttribute] public string Version { get; set; }
    }
}
