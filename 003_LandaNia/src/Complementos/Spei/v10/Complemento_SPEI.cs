/*
 * Maps the third-party SPEI complement. The root holds repeated SPEI_Tercero elements. Each one
 * has an Ordenante child, then a Beneficiario child, plus its own operation attributes. Children
 * are written in declaration order.
 */
using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.Spei.v10
{
    /// <summary>
    /// Complemento SPEI de terceros (spei.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/spei")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/spei", IsNullable = false)]
    public class Complemento_SPEI
    {
        /// <summary>
        /// Each SPEI_Tercero sits directly under the root without a wrapper, and a null array
        /// writes none.
        /// </summary>
        [XmlElement("SPEI_Tercero")] public Complemento_SPEISPEI_Tercero[] SPEI_Tercero { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/spei")]
    public class Complemento_SPEISPEI_Tercero
    {
        public Complemento_SPEISPEI_TerceroOrdenante Ordenante { get; set; }
        public Complemento_SPEISPEI_TerceroBeneficiario Beneficiario { get; set; }
        /// <summary>
        /// Date and time are kept in two DateTime values. FechaOperacion writes only its day and
        /// Hora writes only its time of day, so each ignores the other half it holds.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime FechaOperacion { get; set; }
        [XmlAttribute(DataType = "time")] public DateTime Hora { get; set; }
        [XmlAttribute(DataType = "integer")] public string ClaveSPEI { get; set; }
        [XmlAttribute] public string sello { get; set; }
        [XmlAttribute] public string numeroCertificado { get; set; }
        [XmlAttribute] public string cadenaCDA { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/spei")]
    public class Complemento_SPEISPEI_TerceroOrdenante
    {
        [XmlAttribute] public string BancoEmisor { get; set; }
        [XmlAttribute] public string Nombre { get; set; }
        /// <summary>
        /// TipoCuenta and Cuenta are decimals without flags, so they are always written, as 0 when
        /// unset.
        /// </summary>
        [XmlAttribute] public decimal TipoCuenta { get; set; }
        [XmlAttribute] public decimal Cuenta { get; set; }
        [XmlAttribute] public string RFC { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/spei")]
    public class Complemento_SPEISPEI_TerceroBeneficiario
    {
        [XmlAttribute] public string BancoReceptor { get; set; }
        [XmlAttribute] public string Nombre { get; set; }
        [XmlAttribute] public decimal TipoCuenta { get; set; }
        [XmlAttribute] public decimal Cuenta { get; set; }
        [XmlAttribute] public string RFC { get; set; }
        [XmlAttribute] public string Concepto { get; set; }
        /// <summary>
        /// IVA is the only optional beneficiary attribute and is written only while IVASpecified is
        /// true. MontoPago, by contrast, is always written.
        /// </summary>
        [XmlAttribute] public decimal IVA { get; set; }
        [XmlIgnore] public bool IVASpecified { get; set; }
        [XmlAttribute] public decimal MontoPago { get; set; }
    }
}
