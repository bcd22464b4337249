using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.VehiculoUsado.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/vehiculousado")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/vehiculousado", IsNullable = false)]
    public class VehiculoUsado
    {
        [XmlAttribute] public string Version { get; set; }
    }
}
