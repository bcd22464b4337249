/*
 * Maps the 1.1 digital tax stamp as one attribute-only element. It uses the same XML namespace as
 * the 1.0 class but has capitalized names and adds RfcProvCertif and Leyenda. The C# namespace
 * keeps the two classes apart.
 */
using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.TimbreFiscalDigital.v11
{
    /// <summary>
    /// Timbre Fiscal Digital 1.1 (TimbreFiscalDigitalv11.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/TimbreFiscalDigital")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/TimbreFiscalDigital", IsNullable = false)]
    public class TimbreFiscalDigital
    {
        /// <summary>
        /// Starts as 1.1 on every new instance, so a stamp built in code carries the version
        /// without anyone setting it.
        /// </summary>
        [XmlAttribute] public string Version { get; set; } = "1.1";
        [XmlAttribute] public string UUID { get; set; }
        [XmlAttribute] public DateTime FechaTimbrado { get; set; }
        [XmlAttribute] public string RfcProvCertif { get; set; }
        [XmlAttribute] public string Leyenda { get; set; }
        [XmlAttribute] public string SelloCFD { get; set; }
        [XmlAttribute] public string NoCertificadoSAT { get; set; }
        [XmlAttribute] public string SelloSAT { get; set; }
    }
}
