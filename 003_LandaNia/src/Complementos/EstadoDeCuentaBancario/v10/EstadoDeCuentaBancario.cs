using System.Xml.Serialization;

namespace LandaNia.Complementos.EstadoDeCuentaBancario.v10
{
    /// <summary>
    /// Complemento Estado de Cuenta Bancario 1.0 (ecb.xsd del SAT); el sistema solo lo identifica.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ecb")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/ecb", IsNullable = false)]
    public class EstadoDeCuentaBancario
    {
        [XmlAttribute] public string version { get; set; } = "1.0";
        [XmlAttribute] public string numeroCuenta { get; set; }
        [XmlAttribute] public string nombreCliente { get; set; }
        [XmlAttribute] public string periodo { get; set; }
        [XmlAttribute] public string sucursal { get; set; }
    }
}
