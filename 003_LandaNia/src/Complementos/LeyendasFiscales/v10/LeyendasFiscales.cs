using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.LeyendasFiscales.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/leyendasFiscales")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/leyendasFiscales", IsNullable = false)]
    public class LeyendasFiscales
    {
        [XmlAttribute] public string version { get; set; }
    }
}
