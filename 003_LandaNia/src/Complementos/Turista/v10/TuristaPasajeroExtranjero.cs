/*
 * Maps the foreign tourist passenger complement. The root carries version, transit date and
 * transit type attributes and holds one datosTransito child. That child's attributes describe the
 * route, the traveller's identity and the carrier.
 */
using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.Turista.v10
{
    /// <summary>
    /// Complemento Turista Pasajero Extranjero 1.0 (TuristaPasajeroExtranjero.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/TuristaPasajeroExtranjero")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/TuristaPasajeroExtranjero", IsNullable = false)]
    public class TuristaPasajeroExtranjero
    {
        /// <summary>
        /// This property has no XmlAttribute, so it becomes a child element named datosTransito. A
        /// null value writes no element.
        /// </summary>
        public TuristaPasajeroExtranjeroDatosTransito datosTransito { get; set; }
        [XmlAttribute] public string version { get; set; } = "1.0";
        /// <summary>
        /// Without a DataType, the transit date is written with its time of day.
        /// </summary>
        [XmlAttribute] public DateTime fechadeTransito { get; set; }
        [XmlAttribute] public string tipoTransito { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/TuristaPasajeroExtranjero")]
    public class TuristaPasajeroExtranjeroDatosTransito
    {
        [XmlAttribute] public string Via { get; set; }
        [XmlAttribute] public string TipoId { get; set; }
        [XmlAttribute] public string NumeroId { get; set; }
        [XmlAttribute] public string Nacionalidad { get; set; }
        [XmlAttribute] public string EmpresaTransporte { get; set; }
        [XmlAttribute] public string IdTransporte { get; set; }
    }
}
