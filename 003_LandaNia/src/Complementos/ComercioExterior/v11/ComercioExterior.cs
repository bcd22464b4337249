using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.ComercioExterior.v11
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ComercioExterior11")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/ComercioExterior11", IsNullable = false)]
    public class ComercioExterior
    {
        [XmlAttribute] public string Version { get; set; }
    }
}
