using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.CfdiRegistroFiscal.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/registrofiscal")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/registrofiscal", IsNullable = false)]
    public class CFDIRegistroFiscal
    {
        [XmlAttribute] public string Version { get; set; }
    }
}
