using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.EstadoDeCuentaCombustible.v11
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/EstadoDeCuentaCombustible")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/EstadoDeCuentaCombustible", IsNullable = false)]
    public class EstadoDeCuentaCombustible
    {
        [XmlAttribute] public string Version { get; set; }
    }
}
