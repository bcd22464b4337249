using System.Xml.Serialization;

namespace LandaNia.ComplementosConcepto.InstitucionesEducativas.v10
{
    /// <summary>
    /// Complemento concepto Instituciones Educativas Privadas 1.0 (iedu.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/iedu")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/iedu", IsNullable = false)]
    public class instEducativas
    {
        [XmlAttribute] public string version { get; set; } = "1.0";
        [XmlAttribute] public string nombreAlumno { get; set; }
        [XmlAttribute] public string CURP { get; set; }
        [XmlAttribute] public instEducativasNivelEducativo nivelEducativo { get; set; }
        [XmlAttribute] public string autRVOE { get; set; }
        [XmlAttribute] public string rfcPago { get; set; }
    }

    /// <summary>
    /// Nivel educativo; los valores empiezan en 1 porque el sistema guarda 0 como "sin nivel".
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/iedu")]
    public enum instEducativasNivelEducativo
    {
        [XmlEnum("Preescolar")] preescolar = 1,
        [XmlEnum("Primaria")] primaria,
        [XmlEnum("Secundaria")] secundaria,
        [XmlEnum("Profesional técnico")] profesional,
        [XmlEnum("Bachillerato o su equivalente")] bachillerato,
    }
}
