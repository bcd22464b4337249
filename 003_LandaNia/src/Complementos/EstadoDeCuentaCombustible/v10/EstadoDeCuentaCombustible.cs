using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.EstadoDeCuentaCombustible.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ecc")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/ecc", IsNullable = false)]
    public class EstadoDeCuentaCombustible
    {
        [XmlAttribute] public string version { get; set; }
    }
}
