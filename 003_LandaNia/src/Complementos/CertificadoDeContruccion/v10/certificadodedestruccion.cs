using System.Xml.Serialization;

namespace LandaNia.Complementos.CertificadoDeContruccion.v10
{
    /// <summary>
    /// Complemento Certificado de Destrucción 1.0 (certificadodedestruccion.xsd del SAT); el sistema solo lo identifica.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/certificadodestruccion")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/certificadodestruccion", IsNullable = false)]
    public class certificadodedestruccion
    {
        [XmlAttribute] public string Version { get; set; }
        [XmlAttribute] public c_TipoSerie Serie { get; set; }
    }
}
