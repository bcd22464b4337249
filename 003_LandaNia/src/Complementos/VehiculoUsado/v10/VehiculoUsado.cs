using System.Xml.Serialization;

namespace LandaNia.Complementos.VehiculoUsado.v10
{
    /// <summary>
    /// Complemento Vehículo Usado 1.0 (vehiculousado.xsd del SAT). La información aduanera
    /// tiene los mismos atributos que la del CFDI 3.2 y se lee con esa clase.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/vehiculousado")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/vehiculousado", IsNullable = false)]
    public class VehiculoUsado
    {
        [XmlElement("InformacionAduanera")] public Cfdi.v32.t_InformacionAduanera[] InformacionAduanera { get; set; }
        [XmlAttribute] public string Version { get; set; } = "1.0";
        [XmlAttribute] public decimal montoAdquisicion { get; set; }
        [XmlAttribute] public decimal montoEnajenacion { get; set; }
        [XmlAttribute] public string claveVehicular { get; set; }
        [XmlAttribute] public string marca { get; set; }
        [XmlAttribute] public string tipo { get; set; }
        [XmlAttribute] public string modelo { get; set; }
        [XmlAttribute] public string numeroMotor { get; set; }
        [XmlAttribute] public string numeroSerie { get; set; }
        [XmlAttribute] public string NIV { get; set; }
        [XmlAttribute] public decimal valor { get; set; }
    }
}
