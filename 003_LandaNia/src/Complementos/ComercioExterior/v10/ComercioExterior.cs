using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.ComercioExterior.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ComercioExterior")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/ComercioExterior", IsNullable = false)]
    public class ComercioExterior
    {
        [XmlAttribute] public string Version { get; set; }
    }
}
