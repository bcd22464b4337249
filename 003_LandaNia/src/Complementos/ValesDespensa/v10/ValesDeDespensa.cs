using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.ValesDespensa.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/valesdedespensa")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/valesdedespensa", IsNullable = false)]
    public class ValesDeDespensa
    {
        [XmlAttribute] public string version { get; set; }
    }
}
