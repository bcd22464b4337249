/*
 * Maps the payments receipt complement. A Pagos root holds repeated Pago elements, and each Pago
 * holds its related documents, optional tax blocks and payment attributes. XmlSerializer reads and
 * writes the whole tree. Optional numeric and enum attributes each pair with a Specified flag,
 * which decides whether the attribute is written and is set when it is read. A few XmlIgnore
 * properties turn stored values into report text without touching the XML.
 */
using System;
using System.Xml.Serialization;
using pymeClient.utils;

namespace LandaNia.Complementos.Pagos.v10
{
    /// <summary>
    /// Complemento para recepción de pagos 1.0 (Pagos10.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/Pagos", IsNullable = false)]
    public class Pagos
    {
        /// <summary>
        /// With XmlElement on the array, each Pago appears directly under Pagos with no wrapper
        /// element, and a null array writes none.
        /// </summary>
        [XmlElement("Pago")] public PagosPago[] Pago { get; set; }
        [XmlAttribute] public string Version { get; set; } = "1.0";
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos")]
    public class PagosPago
    {
        [XmlElement("DoctoRelacionado")] public PagosPagoDoctoRelacionado[] DoctoRelacionado { get; set; }
        [XmlElement("Impuestos")] public PagosPagoImpuestos[] Impuestos { get; set; }
        [XmlAttribute] public DateTime FechaPago { get; set; }
        /// <summary>
        /// Value-type attributes without a Specified flag are always written. An unset FormaDePagoP
        /// goes out as "01" (Item01), and an unset MonedaP goes out as AED.
        /// </summary>
        [XmlAttribute] public c_FormaPago FormaDePagoP { get; set; }
        [XmlAttribute] public c_Moneda MonedaP { get; set; }
        [XmlAttribute] public decimal TipoCambioP { get; set; }
        /// <summary>
        /// Must be set to true along with TipoCambioP, or the rate is left out of the XML even when
        /// it has been assigned.
        /// </summary>
        [XmlIgnore] public bool TipoCambioPSpecified { get; set; }
        [XmlAttribute] public decimal Monto { get; set; }
        [XmlAttribute] public string NumOperacion { get; set; }
        [XmlAttribute] public string RfcEmisorCtaOrd { get; set; }
        [XmlAttribute] public string NomBancoOrdExt { get; set; }
        [XmlAttribute] public string CtaOrdenante { get; set; }
        [XmlAttribute] public string RfcEmisorCtaBen { get; set; }
        [XmlAttribute] public string CtaBeneficiario { get; set; }
        [XmlAttribute] public c_TipoCadenaPago TipoCadPago { get; set; }
        /// <summary>
        /// Also drives TipoCadPagoString below, which reports SPEI only while this flag is true.
        /// </summary>
        [XmlIgnore] public bool TipoCadPagoSpecified { get; set; }
        [XmlAttribute(DataType = "base64Binary")] public byte[] CertPago { get; set; }
        [XmlAttribute] public string CadPago { get; set; }
        [XmlAttribute(DataType = "base64Binary")] public byte[] SelloPago { get; set; }

        // Textos para los reportes (no forman parte del esquema).
        [XmlIgnore]
        public string FormaDePagoString
        {
            get
            {
                // Bridges two separate enums through their shared catalog key. The Pagos value
                // first becomes its key text (Item03 gives "03"), and that key is then looked up
                // in the CFDI 3.3 enum.
                var clave = EnumUtils<c_FormaPago>.GetXmlEnumAttributeValueFromEnum(FormaDePagoP);
                var forma = EnumUtils<Cfdi.v33.c_FormaPago>.FromXmlNameAttributte(clave);
                // Falls back to the bare key when the lookup has no value, so a key missing from
                // the CFDI 3.3 enum still shows as e.g. "03" instead of failing.
                return forma.HasValue ? EnumUtils<Cfdi.v33.c_FormaPago>.GetDescription(forma.Value) : clave;
            }
        }
        /// <summary>
        /// Monto has no Specified flag, so there is always a value to format here with "c".
        /// </summary>
        [XmlIgnore] public string MontoString { get { return Monto.ToStringXml("c"); } }
        [XmlIgnore] public string TipoCadPagoString { get { return TipoCadPagoSpecified ? "SPEI" : string.Empty; } }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos")]
    public class PagosPagoDoctoRelacionado
    {
        [XmlAttribute] public string IdDocumento { get; set; }
        [XmlAttribute] public string Serie { get; set; }
        [XmlAttribute] public string Folio { get; set; }
        [XmlAttribute] public c_Moneda MonedaDR { get; set; }
        [XmlAttribute] public decimal TipoCambioDR { get; set; }
        [XmlIgnore] public bool TipoCambioDRSpecified { get; set; }
        [XmlAttribute] public c_MetodoPago MetodoDePagoDR { get; set; }
        [XmlAttribute(DataType = "integer")] public string NumParcialidad { get; set; }
        [XmlAttribute] public decimal ImpSaldoAnt { get; set; }
        /// <summary>
        /// ImpSaldoAnt, ImpPagado and ImpSaldoInsoluto each have their own flag. Setting a value
        /// without its flag omits it from the XML and also blanks its report text.
        /// </summary>
        [XmlIgnore] public bool ImpSaldoAntSpecified { get; set; }
        [XmlAttribute] public decimal ImpPagado { get; set; }
        [XmlIgnore] public bool ImpPagadoSpecified { get; set; }
        [XmlAttribute] public decimal ImpSaldoInsoluto { get; set; }
        [XmlIgnore] public bool ImpSaldoInsolutoSpecified { get; set; }

        // Textos para los reportes (no forman parte del esquema).
        [XmlIgnore] public string ImpSaldoAntString { get { return ImpSaldoAntSpecified ? ImpSaldoAnt.ToStringXml("c") : string.Empty; } }
        /// <summary>
        /// Like the saldo text above, each amount text is empty unless its Specified flag is set,
        /// so a report never shows an amount that the XML doesn't carry.
        /// </summary>
        [XmlIgnore] public string ImpPagadoString { get { return ImpPagadoSpecified ? ImpPagado.ToStringXml("c") : string.Empty; } }
        [XmlIgnore] public string ImpSaldoInsolutoString { get { return ImpSaldoInsolutoSpecified ? ImpSaldoInsoluto.ToStringXml("c") : string.Empty; } }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos")]
    public class PagosPagoImpuestos
    {
        /// <summary>
        /// XmlArrayItem without XmlArray wraps the items in a Retenciones element, with one
        /// Retencion per entry. A null array writes no wrapper, and an empty array writes an empty
        /// wrapper.
        /// </summary>
        [XmlArrayItem("Retencion", IsNullable = false)]
        public PagosPagoImpuestosRetencion[] Retenciones { get; set; }
        [XmlArrayItem("Traslado", IsNullable = false)]
        public PagosPagoImpuestosTraslado[] Traslados { get; set; }
        [XmlAttribute] public decimal TotalImpuestosRetenidos { get; set; }
        /// <summary>
        /// Both totals are optional: the flag, not a zero value, decides whether each total is
        /// written.
        /// </summary>
        [XmlIgnore] public bool TotalImpuestosRetenidosSpecified { get; set; }
        [XmlAttribute] public decimal TotalImpuestosTrasladados { get; set; }
        [XmlIgnore] public bool TotalImpuestosTrasladadosSpecified { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos")]
    public class PagosPagoImpuestosRetencion
    {
        [XmlAttribute] public string Impuesto { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/Pagos")]
    public class PagosPagoImpuestosTraslado
    {
        [XmlAttribute] public string Impuesto { get; set; }
        [XmlAttribute] public string TipoFactor { get; set; }
        [XmlAttribute] public decimal TasaOCuota { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
    }
}
