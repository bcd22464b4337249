/*
 * Maps the fiscal-register complement as one root element with no children. All of its data is in
 * two attributes: Version, which starts at "1.0", and Folio, which is omitted while null.
 */
using System.Xml.Serialization;

namespace LandaNia.Complementos.CfdiRegistroFiscal.v10
{
    /// <summary>
    /// Complemento CFDI Registro Fiscal 1.0 (cfdiregistrofiscal.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/registrofiscal")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/registrofiscal", IsNullable = false)]
    public class CFDIRegistroFiscal
    {
        [XmlAttribute] public string Version { get; set; } = "1.0";
        [XmlAttribute] public string Folio { get; set; }
    }
}
