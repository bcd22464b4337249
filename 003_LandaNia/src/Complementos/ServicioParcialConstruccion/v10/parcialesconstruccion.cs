/*
 * XmlSerializer mapping for the partial construction services complement. parcialesconstruccion is
 * the root element, with Version and NumPerLicoAut as attributes and Inmueble as a child element.
 * That child holds the property's address, written entirely as attributes.
 */
using System.Xml.Serialization;

namespace LandaNia.Complementos.ServicioParcialConstruccion.v10
{
    /// <summary>
    /// Complemento Servicios Parciales de Construcción 1.0 (servicioparcialconstruccion.xsd del
    /// SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/servicioparcialconstruccion")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/servicioparcialconstruccion", IsNullable = false)]
    public class parcialesconstruccion
    {
        /// <summary>
        /// With no XmlElement or XmlAttribute mark, Inmueble is serialized as a child element named
        /// after the property. A null value leaves the element out.
        /// </summary>
        public parcialesconstruccionInmueble Inmueble { get; set; }
        /// <summary>
        /// A new object writes Version "1.0". Reading XML without a Version attribute also keeps
        /// "1.0".
        /// </summary>
        [XmlAttribute] public string Version { get; set; } = "1.0";
        [XmlAttribute] public string NumPerLicoAut { get; set; }
    }

    /// <summary>
    /// AnonymousType keeps this class's name out of the XML, so the child is known only by the
    /// element name Inmueble.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/servicioparcialconstruccion")]
    public class parcialesconstruccionInmueble
    {
        [XmlAttribute] public string Calle { get; set; }
        [XmlAttribute] public string NoExterior { get; set; }
        [XmlAttribute] public string NoInterior { get; set; }
        [XmlAttribute] public string Colonia { get; set; }
        [XmlAttribute] public string Localidad { get; set; }
        [XmlAttribute] public string Referencia { get; set; }
        [XmlAttribute] public string Municipio { get; set; }
        /// <summary>Clave de la entidad federativa (catálogo c_Estado, "01" a "32").</summary>
        [XmlAttribute] public string Estado { get; set; }
        [XmlAttribute] public string CodigoPostal { get; set; }

        /// <summary>Clave del estado para los reportes (no forma parte del esquema).</summary>
        [XmlIgnore] public string EstadoString { get { return Estado; } }
    }
}
