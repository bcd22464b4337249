using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.PrestadoresDeServiciosDeCfd.v10
{
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/psgecfd")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/psgecfd", IsNullable = false)]
    public class PrestadoresDeServiciosDeCFD
    {
    }
}
