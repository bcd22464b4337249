/*
 * Maps the on-behalf-of-third-parties concept complement, version 1.1. The root holds an optional
 * fiscal address, then a mixed run of CuentaPredial, InformacionAduanera and Parte elements, then
 * an optional tax block, written in that order. A part may carry its own customs entries through
 * the same InformacionAduanera class. Taxes split into retention and transfer lists under their
 * own wrappers.
 */
using System;
using System.Xml.Serialization;

namespace LandaNia.ComplementosConcepto.PorCuentaDeTerceros.v11
{
    /// <summary>
    /// Complemento concepto Por Cuenta de Terceros 1.1 (terceros11.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/terceros")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/terceros", IsNullable = false)]
    public class PorCuentadeTerceros
    {
        /// <summary>
        /// Written as a child element only when not null. The address fields inside are string
        /// attributes that drop out when null.
        /// </summary>
        public PorCuentadeTercerosInformacionFiscalTercero InformacionFiscalTercero { get; set; }
        /// <summary>
        /// Items is a choice list. On read, the element name picks the class, so &lt;Parte&gt;
        /// becomes a PorCuentadeTercerosParte. On write, the object's class picks the name, and an
        /// object of any unlisted class makes serialization fail.
        /// </summary>
        [XmlElement("CuentaPredial", typeof(PorCuentadeTercerosCuentaPredial))]
        [XmlElement("InformacionAduanera", typeof(PorCuentadeTercerosInformacionAduanera))]
        [XmlElement("Parte", typeof(PorCuentadeTercerosParte))]
        public object[] Items { get; set; }
        /// <summary>
        /// Comes after Items in the XML because properties are written in declaration order.
        /// </summary>
        public PorCuentadeTercerosImpuestos Impuestos { get; set; }
        [XmlAttribute] public string version { get; set; } = "1.1";
        [XmlAttribute] public string rfc { get; set; }
        [XmlAttribute] public string nombre { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/terceros")]
    public class PorCuentadeTercerosInformacionFiscalTercero
    {
        [XmlAttribute] public string calle { get; set; }
        [XmlAttribute] public string noExterior { get; set; }
        [XmlAttribute] public string noInterior { get; set; }
        [XmlAttribute] public string colonia { get; set; }
        [XmlAttribute] public string localidad { get; set; }
        [XmlAttribute] public string referencia { get; set; }
        [XmlAttribute] public string municipio { get; set; }
        [XmlAttribute] public string estado { get; set; }
        [XmlAttribute] public string pais { get; set; }
        [XmlAttribute] public string codigoPostal { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/terceros")]
    public class PorCuentadeTercerosInformacionAduanera
    {
        [XmlAttribute] public string numero { get; set; }
        /// <summary>
        /// Only the day of fecha is written, because the date DataType drops the time.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime fecha { get; set; }
        [XmlAttribute] public string aduana { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/terceros")]
    public class PorCuentadeTercerosParte
    {
        /// <summary>
        /// A part's customs entries repeat directly inside Parte, without a wrapper.
        /// </summary>
        [XmlElement("InformacionAduanera")] public PorCuentadeTercerosInformacionAduanera[] InformacionAduanera { get; set; }
        /// <summary>
        /// cantidad is always written, while valorUnitario and importe go out only when their
        /// Specified flags are true.
        /// </summary>
        [XmlAttribute] public decimal cantidad { get; set; }
        [XmlAttribute] public string unidad { get; set; }
        [XmlAttribute] public string noIdentificacion { get; set; }
        [XmlAttribute] public string descripcion { get; set; }
        [XmlAttribute] public decimal valorUnitario { get; set; }
        [XmlIgnore] public bool valorUnitarioSpecified { get; set; }
        [XmlAttribute] public decimal importe { get; set; }
        [XmlIgnore] public bool importeSpecified { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/terceros")]
    public class PorCuentadeTercerosCuentaPredial
    {
        [XmlAttribute] public string numero { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/terceros")]
    public class PorCuentadeTercerosImpuestos
    {
        /// <summary>
        /// Each list sits in its own wrapper: Retenciones holds Retencion items and Traslados holds
        /// Traslado items. A null list leaves its wrapper out.
        /// </summary>
        [XmlArrayItem("Retencion", IsNullable = false)]
        public PorCuentadeTercerosImpuestosRetencion[] Retenciones { get; set; }
        [XmlArrayItem("Traslado", IsNullable = false)]
        public PorCuentadeTercerosImpuestosTraslado[] Traslados { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/terceros")]
    public class PorCuentadeTercerosImpuestosRetencion
    {
        [XmlAttribute] public string impuesto { get; set; }
        [XmlAttribute] public decimal importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/terceros")]
    public class PorCuentadeTercerosImpuestosTraslado
    {
        [XmlAttribute] public string impuesto { get; set; }
        /// <summary>
        /// tasa and importe have no flags, so a transfer always writes both, as 0 when unset.
        /// </summary>
        [XmlAttribute] public decimal tasa { get; set; }
        [XmlAttribute] public decimal importe { get; set; }
    }
}
