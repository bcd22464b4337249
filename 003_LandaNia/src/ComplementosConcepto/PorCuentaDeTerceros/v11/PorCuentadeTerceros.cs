using System;
using System.Xml.Serialization;

namespace LandaNia.ComplementosConcepto.PorCuentaDeTerceros.v11
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/terceros")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/terceros", IsNullable = false)]
    public class PorCuentadeTerceros
    {
        [XmlAttribute] public string version { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/terceros")]
    public class PorCuentadeTercerosInformacionAduanera { }
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/terceros")]
    public class PorCuentadeTercerosParte { }
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/terceros")]
    public class PorCuentadeTercerosCuentaPredial { }
}
