/*
 * Maps the pago en especie complement to one XML element whose values are all attributes.
 * XmlSerializer writes a string attribute only when it isn't null, so unset fields drop out of the
 * output.
 */
using System.Xml.Serialization;

namespace LandaNia.Complementos.PagoEnEspecie.v10
{
    /// <summary>
    /// Complemento Pago en Especie 1.0 (pagoenespecie.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/pagoenespecie")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/pagoenespecie", IsNullable = false)]
    public class PagoEnEspecie
    {
        /// <summary>
        /// Starts as 1.0 on every new instance, including the ones XmlSerializer builds on read, so
        /// it stays 1.0 when the attribute is missing.
        /// </summary>
        [XmlAttribute] public string Version { get; set; } = "1.0";
        [XmlAttribute] public string CvePIC { get; set; }
        [XmlAttribute] public string FolioSolDon { get; set; }
        [XmlAttribute] public string PzaArtNombre { get; set; }
        [XmlAttribute] public string PzaArtTecn { get; set; }
        [XmlAttribute] public string PzaArtAProd { get; set; }
        [XmlAttribute] public string PzaArtDim { get; set; }
    }
}
