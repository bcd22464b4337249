using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.Spei.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/spei")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/spei", IsNullable = false)]
    public class Complemento_SPEI
    {
    }
}
