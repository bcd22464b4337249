/*
 * Maps the complement for CFD service providers to one element whose six values are attributes,
 * named in lower camel case as the XML spells them.
 */
using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.PrestadoresDeServiciosDeCfd.v10
{
    /// <summary>
    /// Complemento Prestadores de Servicios de CFD (psgecfd.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/psgecfd")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/psgecfd", IsNullable = false)]
    public class PrestadoresDeServiciosDeCFD
    {
        [XmlAttribute] public string nombre { get; set; }
        [XmlAttribute] public string rfc { get; set; }
        [XmlAttribute] public string noCertificado { get; set; }
        /// <summary>
        /// The date DataType writes only the day part of fechaAutorizacion and drops any time it
        /// holds.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime fechaAutorizacion { get; set; }
        [XmlAttribute] public string noAutorizacion { get; set; }
        [XmlAttribute] public string selloDelPSGECFD { get; set; }
    }
}
