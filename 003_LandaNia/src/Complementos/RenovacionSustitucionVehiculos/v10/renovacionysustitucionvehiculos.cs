using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.RenovacionSustitucionVehiculos.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/renovacionysustitucionvehiculos")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/renovacionysustitucionvehiculos", IsNullable = false)]
    public class renovacionysustitucionvehiculos
    {
        [XmlAttribute] public string Version { get; set; }
    }
}
