using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.Turista.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/TuristaPasajeroExtranjero")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/TuristaPasajeroExtranjero", IsNullable = false)]
    public class TuristaPasajeroExtranjero
    {
        [XmlAttribute] public string version { get; set; }
    }
}
