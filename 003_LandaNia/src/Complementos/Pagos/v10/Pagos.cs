using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.Pagos.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/Pagos", IsNullable = false)]
    public class Pagos
    {
        [XmlAttribute] public string Version { get; set; }
    }
}
