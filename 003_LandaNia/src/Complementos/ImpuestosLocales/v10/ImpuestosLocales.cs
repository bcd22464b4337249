using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.ImpuestosLocales.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/implocal")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/implocal", IsNullable = false)]
    public class ImpuestosLocales
    {
        [XmlAttribute] public string version { get; set; }
    }
}
