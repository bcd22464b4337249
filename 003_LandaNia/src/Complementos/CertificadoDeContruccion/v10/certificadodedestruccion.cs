using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.CertificadoDeContruccion.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/certificadodestruccion")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/certificadodestruccion", IsNullable = false)]
    public class certificadodedestruccion
    {
        [XmlAttribute] public string Version { get; set; }
    }
}
