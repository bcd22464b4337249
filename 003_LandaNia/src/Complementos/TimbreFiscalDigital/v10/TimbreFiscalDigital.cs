/*
 * Maps the 1.0 digital tax stamp as one element of attributes. Its attribute names are matched
 * exactly as spelled here, lower case included (version, selloCFD, selloSAT), so differently cased
 * attributes are not picked up.
 */
using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.TimbreFiscalDigital.v10
{
    /// <summary>
    /// Timbre Fiscal Digital 1.0 (TimbreFiscalDigital.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/TimbreFiscalDigital")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/TimbreFiscalDigital", IsNullable = false)]
    public class TimbreFiscalDigital
    {
        [XmlAttribute] public string version { get; set; } = "1.0";
        [XmlAttribute] public string UUID { get; set; }
        /// <summary>
        /// There is no DataType, so FechaTimbrado is written as a full date and time.
        /// </summary>
        [XmlAttribute] public DateTime FechaTimbrado { get; set; }
        [XmlAttribute] public string selloCFD { get; set; }
        [XmlAttribute] public string noCertificadoSAT { get; set; }
        [XmlAttribute] public string selloSAT { get; set; }
    }
}
