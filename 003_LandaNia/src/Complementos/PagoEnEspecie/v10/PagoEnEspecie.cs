using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.PagoEnEspecie.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/pagoenespecie")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/pagoenespecie", IsNullable = false)]
    public class PagoEnEspecie
    {
        [XmlAttribute] public string Version { get; set; }
    }
}
