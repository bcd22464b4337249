using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.Aerolineas.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/aerolineas")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/aerolineas", IsNullable = false)]
    public class Aerolineas
    {
        [XmlAttribute] public string Version { get; set; }
    }
}
