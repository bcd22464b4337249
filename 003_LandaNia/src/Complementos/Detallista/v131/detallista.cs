using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.Detallista.v131
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/detallista", IsNullable = false)]
    public class detallista
    {
        [XmlAttribute] public string documentStructureVersion { get; set; }
    }
}
