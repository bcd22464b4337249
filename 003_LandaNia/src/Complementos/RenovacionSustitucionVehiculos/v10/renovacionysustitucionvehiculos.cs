using System.Xml.Serialization;

namespace LandaNia.Complementos.RenovacionSustitucionVehiculos.v10
{
    /// <summary>
    /// Complemento Renovación y Sustitución de Vehículos 1.0 (renovacionysustitucionvehiculos.xsd del SAT); el sistema solo lo identifica.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/renovacionysustitucionvehiculos")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/renovacionysustitucionvehiculos", IsNullable = false)]
    public class renovacionysustitucionvehiculos
    {
        [XmlAttribute] public string Version { get; set; }
        [XmlAttribute] public string TipoDeDecreto { get; set; }
    }
}
