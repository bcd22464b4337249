using System;
using System.Xml.Serialization;

namespace LandaNia.ComplementosConcepto.InstitucionesEducativas.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/iedu")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/iedu", IsNullable = false)]
    public class instEducativas
    {
        [XmlAttribute] public string version { get; set; }
    }
}
