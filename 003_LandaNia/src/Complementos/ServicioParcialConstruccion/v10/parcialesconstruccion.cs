using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.ServicioParcialConstruccion.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/servicioparcialconstruccion")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/servicioparcialconstruccion", IsNullable = false)]
    public class parcialesconstruccion
    {
        [XmlAttribute] public string Version { get; set; }
    }
}
