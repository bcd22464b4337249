using System.Xml.Serialization;
namespace Schemas.CFDI
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/nomina")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/nomina", IsNullable = false)]
    public class Nomina
    {
        [XmlAttribute] public string Version { get; set; }
    }
}
