using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.ObrasArte.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/arteantiguedades")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/arteantiguedades", IsNullable = false)]
    public class obrasarteantiguedades
    {
        [XmlAttribute] public string Version { get; set; }
    }
}
