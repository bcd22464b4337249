using System.Xml.Serialization;
namespace Schemas.CFDI
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/consumodecombustibles")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/consumodecombustibles", IsNullable = false)]
    public class ConsumoDeCombustibles
    {
        [XmlAttribute] public string version { get; set; }
    }
}
