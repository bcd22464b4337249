using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.EstadoDeCuentaBancario.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ecb")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/ecb", IsNullable = false)]
    public class EstadoDeCuentaBancario
    {
        [XmlAttribute] public string version { get; set; }
    }
}
