/*
 * Maps the Notarios Públicos complement for XmlSerializer. The root holds a wrapped list of
 * property descriptions, followed by the operation, notary, seller and buyer elements in
 * declaration order. Seller and buyer data are each a choice: Item holds either one person or a
 * container of co-owners. When writing, the serializer chooses the element name from Item's
 * runtime type, and when reading it builds the matching class. Every scalar is an attribute, and
 * null strings and null child objects are left out.
 */
using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.NotariosPublicos.v10
{
    /// <summary>
    /// Complemento Notarios Públicos 1.0 (notariospublicos.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/notariospublicos", IsNullable = false)]
    public class NotariosPublicos
    {
        /// <summary>
        /// Written as a DescInmuebles wrapper with one DescInmueble child per entry; a null array
        /// writes no wrapper.
        /// </summary>
        [XmlArrayItem("DescInmueble", IsNullable = false)]
        public NotariosPublicosDescInmueble[] DescInmuebles { get; set; }
        /// <summary>
        /// Each of these four elements is optional to the serializer and is omitted when null.
        /// </summary>
        public NotariosPublicosDatosOperacion DatosOperacion { get; set; }
        public NotariosPublicosDatosNotario DatosNotario { get; set; }
        public NotariosPublicosDatosEnajenante DatosEnajenante { get; set; }
        public NotariosPublicosDatosAdquiriente DatosAdquiriente { get; set; }
        [XmlAttribute] public string Version { get; set; } = "1.0";
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    public class NotariosPublicosDescInmueble
    {
        /// <summary>
        /// All address parts are strings, so unset ones are omitted rather than written empty.
        /// CodigoPostal is text, which keeps any leading zero.
        /// </summary>
        [XmlAttribute] public string TipoInmueble { get; set; }
        [XmlAttribute] public string Calle { get; set; }
        [XmlAttribute] public string NoExterior { get; set; }
        [XmlAttribute] public string NoInterior { get; set; }
        [XmlAttribute] public string Colonia { get; set; }
        [XmlAttribute] public string Localidad { get; set; }
        [XmlAttribute] public string Referencia { get; set; }
        [XmlAttribute] public string Municipio { get; set; }
        [XmlAttribute] public string Estado { get; set; }
        [XmlAttribute] public string Pais { get; set; }
        [XmlAttribute] public string CodigoPostal { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    public class NotariosPublicosDatosOperacion
    {
        /// <summary>
        /// NumInstrumentoNotarial is an int with no Specified flag, so it is always written, as 0
        /// if unassigned.
        /// </summary>
        [XmlAttribute] public int NumInstrumentoNotarial { get; set; }
        /// <summary>
        /// This is a date-only attribute: the time part of FechaInstNotarial is not written, and it
        /// is midnight after reading.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime FechaInstNotarial { get; set; }
        /// <summary>
        /// The three amounts are always written and keep their decimal scale, so 1000m and 1000.00m
        /// give different text.
        /// </summary>
        [XmlAttribute] public decimal MontoOperacion { get; set; }
        [XmlAttribute] public decimal Subtotal { get; set; }
        [XmlAttribute] public decimal IVA { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    public class NotariosPublicosDatosNotario
    {
        [XmlAttribute] public string CURP { get; set; }
        [XmlAttribute] public int NumNotaria { get; set; }
        [XmlAttribute] public string EntidadFederativa { get; set; }
        [XmlAttribute] public string Adscripcion { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    public class NotariosPublicosDatosEnajenante
    {
        /// <summary>
        /// Item must hold one of these two types, because assigning any other type makes
        /// serialization throw. Readers must check Item's runtime type before casting.
        /// </summary>
        [XmlElement("DatosEnajenantesCopSC", typeof(NotariosPublicosDatosEnajenanteDatosEnajenantesCopSC))]
        [XmlElement("DatosUnEnajenante", typeof(NotariosPublicosDatosEnajenanteDatosUnEnajenante))]
        public object Item { get; set; }
        /// <summary>
        /// This string attribute sits outside the choice and is written whenever it is not null.
        /// </summary>
        [XmlAttribute] public string CoproSocConyugalE { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    public class NotariosPublicosDatosEnajenanteDatosUnEnajenante
    {
        [XmlAttribute] public string Nombre { get; set; }
        [XmlAttribute] public string ApellidoPaterno { get; set; }
        [XmlAttribute] public string ApellidoMaterno { get; set; }
        [XmlAttribute] public string RFC { get; set; }
        [XmlAttribute] public string CURP { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    public class NotariosPublicosDatosEnajenanteDatosEnajenantesCopSC
    {
        /// <summary>
        /// Co-owners appear as repeated DatosEnajenanteCopSC children directly inside
        /// DatosEnajenantesCopSC.
        /// </summary>
        [XmlElement("DatosEnajenanteCopSC")] public NotariosPublicosDatosEnajenanteDatosEnajenantesCopSCDatosEnajenanteCopSC[] DatosEnajenanteCopSC { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    public class NotariosPublicosDatosEnajenanteDatosEnajenantesCopSCDatosEnajenanteCopSC
    {
        [XmlAttribute] public string Nombre { get; set; }
        [XmlAttribute] public string ApellidoPaterno { get; set; }
        [XmlAttribute] public string ApellidoMaterno { get; set; }
        [XmlAttribute] public string RFC { get; set; }
        [XmlAttribute] public string CURP { get; set; }
        /// <summary>
        /// Only the co-owner variant carries a Porcentaje; the single-seller class has none.
        /// </summary>
        [XmlAttribute] public decimal Porcentaje { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    public class NotariosPublicosDatosAdquiriente
    {
        /// <summary>
        /// The same choice rule as the seller applies: the runtime type of Item decides between
        /// DatosAdquirientesCopSC and DatosUnAdquiriente.
        /// </summary>
        [XmlElement("DatosAdquirientesCopSC", typeof(NotariosPublicosDatosAdquirienteDatosAdquirientesCopSC))]
        [XmlElement("DatosUnAdquiriente", typeof(NotariosPublicosDatosAdquirienteDatosUnAdquiriente))]
        public object Item { get; set; }
        [XmlAttribute] public string CoproSocConyugalE { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    public class NotariosPublicosDatosAdquirienteDatosUnAdquiriente
    {
        [XmlAttribute] public string Nombre { get; set; }
        [XmlAttribute] public string ApellidoPaterno { get; set; }
        [XmlAttribute] public string ApellidoMaterno { get; set; }
        [XmlAttribute] public string RFC { get; set; }
        [XmlAttribute] public string CURP { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    public class NotariosPublicosDatosAdquirienteDatosAdquirientesCopSC
    {
        /// <summary>
        /// Co-owners are repeated DatosAdquirienteCopSC children with no wrapper, and each carries
        /// its own Porcentaje.
        /// </summary>
        [XmlElement("DatosAdquirienteCopSC")] public NotariosPublicosDatosAdquirienteDatosAdquirientesCopSCDatosAdquirienteCopSC[] DatosAdquirienteCopSC { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/notariospublicos")]
    public class NotariosPublicosDatosAdquirienteDatosAdquirientesCopSCDatosAdquirienteCopSC
    {
        [XmlAttribute] public string Nombre { get; set; }
        [XmlAttribute] public string ApellidoPaterno { get; set; }
        [XmlAttribute] public string ApellidoMaterno { get; set; }
        [XmlAttribute] public string RFC { get; set; }
        [XmlAttribute] public string CURP { get; set; }
        [XmlAttribute] public decimal Porcentaje { get; set; }
    }
}
