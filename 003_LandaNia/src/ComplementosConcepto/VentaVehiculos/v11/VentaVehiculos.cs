using System;
using System.Xml.Serialization;

namespace LandaNia.ComplementosConcepto.VentaVehiculos.v11
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ventavehiculos")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/ventavehiculos", IsNullable = false)]
    public class VentaVehiculos
    {
        [XmlAttribute] public string version { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ventavehiculos")]
    public class VentaVehiculosParte { }
}
