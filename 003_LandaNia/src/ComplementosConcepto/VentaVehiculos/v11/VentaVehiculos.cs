/*
 * Maps the vehicle sale concept complement, version 1.1. The root carries key and NIV attributes
 * and holds a mixed run of InformacionAduanera and Parte elements. Each part can carry its own
 * customs entries as well.
 */
using System.Xml.Serialization;
using LandaNia.Cfdi.v32;

namespace LandaNia.ComplementosConcepto.VentaVehiculos.v11
{
    /// <summary>
    /// Complemento concepto Venta de Vehículos 1.1 (ventavehiculos11.xsd del SAT). La
    /// información aduanera tiene los mismos atributos que la del CFDI 3.2 y se lee con esa clase.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ventavehiculos")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/ventavehiculos", IsNullable = false)]
    public class VentaVehiculos
    {
        /// <summary>
        /// On read, the element name picks the class; on write, the object's class picks the name.
        /// An Items entry of any other class makes serialization fail.
        /// </summary>
        [XmlElement("InformacionAduanera", typeof(t_InformacionAduanera))]
        [XmlElement("Parte", typeof(VentaVehiculosParte))]
        public object[] Items { get; set; }
        [XmlAttribute] public string version { get; set; } = "1.1";
        [XmlAttribute] public string ClaveVehicular { get; set; }
        [XmlAttribute] public string Niv { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ventavehiculos")]
    public class VentaVehiculosParte
    {
        [XmlElement("InformacionAduanera")] public t_InformacionAduanera[] InformacionAduanera { get; set; }
        [XmlAttribute] public decimal cantidad { get; set; }
        [XmlAttribute] public string unidad { get; set; }
        [XmlAttribute] public string noIdentificacion { get; set; }
        [XmlAttribute] public string descripcion { get; set; }
        /// <summary>
        /// valorUnitario and importe are written only when their flags are true, while cantidad
        /// always is.
        /// </summary>
        [XmlAttribute] public decimal valorUnitario { get; set; }
        [XmlIgnore] public bool valorUnitarioSpecified { get; set; }
        [XmlAttribute] public decimal importe { get; set; }
        [XmlIgnore] public bool importeSpecified { get; set; }
    }
}
