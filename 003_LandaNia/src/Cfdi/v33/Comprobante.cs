/*
 * XmlSerializer classes for a version 3.3 invoice. Catalog values are enum-typed attributes.
 * Read-only XmlIgnore'd properties turn amounts, taxes and descriptions into report text. Each
 * XxxSpecified flag decides whether its optional attribute is written, and the serializer sets it
 * when it reads the attribute. Report text relies on the ToStringXml extension and EnumUtils from
 * pymeClient.utils. DescripcionGlobal and the tax properties of a concept walk its nested Parte,
 * InformacionAduanera, CuentaPredial and Impuestos objects, and treat null ones as absent.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using pymeClient.utils;

namespace LandaNia.Cfdi.v33
{
    /// <summary>
    /// Comprobante Fiscal Digital por Internet 3.3 (cfdv33.xsd del SAT), clases XmlSerializer.
    /// Los nombres, el espacio de nombres y el orden de elementos y atributos son los del esquema.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/cfd/3", IsNullable = false)]
    public class Comprobante
    {
        /// <summary>
        /// Optional and omitted when null; when present it lists related invoices by UUID.
        /// </summary>
        public ComprobanteCfdiRelacionados CfdiRelacionados { get; set; }
        public ComprobanteEmisor Emisor { get; set; }
        public ComprobanteReceptor Receptor { get; set; }
        [XmlArrayItem("Concepto", IsNullable = false)]
        public ComprobanteConcepto[] Conceptos { get; set; }
        public ComprobanteImpuestos Impuestos { get; set; }
        public ComprobanteComplemento Complemento { get; set; }
        public ComprobanteAddenda Addenda { get; set; }

        /// <summary>
        /// A new object starts with "3.3"; a deserialized document overwrites it with its own
        /// attribute.
        /// </summary>
        [XmlAttribute] public string Version { get; set; } = "3.3";
        [XmlAttribute] public string Serie { get; set; }
        [XmlAttribute] public string Folio { get; set; }
        [XmlAttribute] public DateTime Fecha { get; set; }
        [XmlAttribute] public string Sello { get; set; }
        /// <summary>
        /// FormaPago, TipoCambio and MetodoPago are value types, so each has a Specified flag. With
        /// the flag false the attribute is left out, and after reading, the flag tells whether it
        /// was present.
        /// </summary>
        [XmlAttribute] public c_FormaPago FormaPago { get; set; }
        [XmlIgnore] public bool FormaPagoSpecified { get; set; }
        [XmlAttribute] public string NoCertificado { get; set; }
        [XmlAttribute] public string Certificado { get; set; }
        [XmlAttribute] public string CondicionesDePago { get; set; }
        [XmlAttribute] public decimal SubTotal { get; set; }
        [XmlAttribute] public decimal Descuento { get; set; }
        [XmlIgnore] public bool DescuentoSpecified { get; set; }
        [XmlAttribute] public string Moneda { get; set; }
        [XmlAttribute] public decimal TipoCambio { get; set; }
        [XmlIgnore] public bool TipoCambioSpecified { get; set; }
        [XmlAttribute] public decimal Total { get; set; }
        /// <summary>
        /// Enum attributes are written with the XML names the enum defines and must match one of
        /// them when read, or deserialization fails.
        /// </summary>
        [XmlAttribute] public c_TipoDeComprobante TipoDeComprobante { get; set; }
        [XmlAttribute] public c_MetodoPago MetodoPago { get; set; }
        [XmlIgnore] public bool MetodoPagoSpecified { get; set; }
        [XmlAttribute] public string LugarExpedicion { get; set; }
        [XmlAttribute] public string Confirmacion { get; set; }

        // Textos para los reportes (no forman parte del esquema).
        [XmlIgnore] public string SubtotalString { get { return SubTotal.ToStringXml("c"); } }
        /// <summary>
        /// DescuentoString formats Descuento even when DescuentoSpecified is false, which gives the
        /// text for zero.
        /// </summary>
        [XmlIgnore] public string DescuentoString { get { return Descuento.ToStringXml("c"); } }
        [XmlIgnore] public string TotalString { get { return Total.ToStringXml("c"); } }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteCfdiRelacionados
    {
        /// <summary>
        /// Each related invoice is a repeated CfdiRelacionado element directly under
        /// CfdiRelacionados, with no extra wrapper.
        /// </summary>
        [XmlElement("CfdiRelacionado")]
        public ComprobanteCfdiRelacionadosCfdiRelacionado[] CfdiRelacionado { get; set; }
        [XmlAttribute] public string TipoRelacion { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteCfdiRelacionadosCfdiRelacionado
    {
        [XmlAttribute] public string UUID { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteEmisor
    {
        [XmlAttribute] public string Rfc { get; set; }
        [XmlAttribute] public string Nombre { get; set; }
        [XmlAttribute] public c_RegimenFiscal RegimenFiscal { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteReceptor
    {
        [XmlAttribute] public string Rfc { get; set; }
        [XmlAttribute] public string Nombre { get; set; }
        /// <summary>
        /// ResidenciaFiscal is written only when its flag is true; NumRegIdTrib, a string, is left
        /// out when null.
        /// </summary>
        [XmlAttribute] public c_Pais ResidenciaFiscal { get; set; }
        [XmlIgnore] public bool ResidenciaFiscalSpecified { get; set; }
        [XmlAttribute] public string NumRegIdTrib { get; set; }
        [XmlAttribute] public c_UsoCFDI UsoCFDI { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConcepto
    {
        /// <summary>
        /// The Traslados and tax-sum properties below read through Impuestos and yield null when it
        /// is missing.
        /// </summary>
        public ComprobanteConceptoImpuestos Impuestos { get; set; }
        [XmlElement("InformacionAduanera")]
        public ComprobanteConceptoInformacionAduanera[] InformacionAduanera { get; set; }
        public ComprobanteConceptoCuentaPredial CuentaPredial { get; set; }
        public ComprobanteConceptoComplementoConcepto ComplementoConcepto { get; set; }
        [XmlElement("Parte")]
        public ComprobanteConceptoParte[] Parte { get; set; }

        [XmlAttribute] public string ClaveProdServ { get; set; }
        [XmlAttribute] public string NoIdentificacion { get; set; }
        [XmlAttribute] public decimal Cantidad { get; set; }
        [XmlAttribute] public string ClaveUnidad { get; set; }
        [XmlAttribute] public string Unidad { get; set; }
        [XmlAttribute] public string Descripcion { get; set; }
        [XmlAttribute] public decimal ValorUnitario { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
        [XmlAttribute] public decimal Descuento { get; set; }
        [XmlIgnore] public bool DescuentoSpecified { get; set; }

        // Textos para los reportes (no forman parte del esquema).
        [XmlIgnore] public string UnidadString { get { return string.Format("{0} {1}", ClaveUnidad, Unidad).Trim(); } }
        /// <summary>
        /// UnidadString above joins ClaveUnidad and Unidad with a space and trims. So "XYZ" with a
        /// null Unidad gives "XYZ", and two nulls give an empty string.
        /// </summary>
        [XmlIgnore] public string ValorUnitarioString { get { return ValorUnitario.ToStringXml("c"); } }
        [XmlIgnore] public string DescuentoString { get { return Descuento.ToStringXml("c"); } }
        [XmlIgnore] public string ImporteString { get { return Importe.ToStringXml("c"); } }

        // Impuestos trasladados del concepto, y su suma de IVA y de IEPS (null si no tiene).
        [XmlIgnore] public ComprobanteConceptoImpuestosTraslado[] Traslados { get { return Impuestos?.Traslados; } }
        /// <summary>
        /// Null when the concept has no Impuestos or no Traslados. It is 0 when there are traslados
        /// but none for IVA, since Sum of an empty sequence is 0. Two IVA traslados of 16.00 and
        /// 3.20 give 19.20.
        /// </summary>
        [XmlIgnore] public decimal? ImpuestosTrasladosIva { get { return Traslados?.Where(t => t.Impuesto == c_Impuesto.Iva).Sum(t => t.Importe); } }
        [XmlIgnore] public decimal? ImpuestosTrasladosIEps { get { return Traslados?.Where(t => t.Impuesto == c_Impuesto.Ieps).Sum(t => t.Importe); } }
        /// <summary>
        /// A null sum prints as zero, so a concept with no traslados and one with IVA of 0 give the
        /// same text.
        /// </summary>
        [XmlIgnore] public string ImporteIVAString { get { return (ImpuestosTrasladosIva ?? 0M).ToStringXml("c"); } }
        [XmlIgnore] public string ImporteIEPSString { get { return (ImpuestosTrasladosIEps ?? 0M).ToStringXml("c"); } }
        /// <summary>
        /// Both come from Porcentaje below and are empty when the tax has no traslado with a rate.
        /// </summary>
        [XmlIgnore] public string PorcentajeIVA { get { return Porcentaje(c_Impuesto.Iva); } }
        [XmlIgnore] public string PorcentajeIEPS { get { return Porcentaje(c_Impuesto.Ieps); } }

        /// <summary>
        /// La descripción con lo que la acompaña en el XML, un renglón cada cosa: las partes, los
        /// pedimentos y la cuenta predial.
        /// </summary>
        [XmlIgnore]
        public string DescripcionGlobal
        {
            get
            {
                // A null Descripcion leaves the builder empty, and the extra lines are still
                // appended.
                var texto = new System.Text.StringBuilder(Descripcion);
                // The ?? fallback lets the loop run zero times when the element was absent. Each
                // part adds a line: its quantity formatted by ToStringXml("n"), a space and its
                // Descripcion. The part's own pedimentos are not printed.
                foreach (var parte in Parte ?? new ComprobanteConceptoParte[0])
                    texto.Append("\n").Append(parte.Cantidad.ToStringXml("n")).Append(' ').Append(parte.Descripcion);
                // Next come the concept's own pedimentos, then the predial account. Descripcion
                // "Mesa" with pedimento "P1" and account "C9" gives "Mesa\nPedimento: P1\nCuenta
                // predial: C9".
                foreach (var aduana in InformacionAduanera ?? new ComprobanteConceptoInformacionAduanera[0])
                    texto.Append("\nPedimento: ").Append(aduana.NumeroPedimento);
                if (CuentaPredial != null)
                    texto.Append("\nCuenta predial: ").Append(CuentaPredial.Numero);
                return texto.ToString();
            }
        }

        // Tasa del primer traslado del impuesto, en por ciento ("16%"); vacío si no lo traslada.
        private string Porcentaje(c_Impuesto impuesto)
        {
            // Only the first traslado of the given tax with TasaOCuotaSpecified true counts, so a
            // later one with another rate is ignored.
            var traslado = Traslados?.FirstOrDefault(t => t.Impuesto == impuesto && t.TasaOCuotaSpecified);
            // The rate's XML text from EnumUtils is parsed with the invariant culture, multiplied
            // by 100 and printed with up to two decimals. "0.080000" gives "8%" and "0.265000"
            // gives "26.5%". Text that is not a number makes decimal.Parse throw.
            return traslado == null ? "" : (decimal.Parse(EnumUtils<c_TasaOCuota>.GetXmlEnumAttributeValueFromEnum(traslado.TasaOCuota), System.Globalization.CultureInfo.InvariantCulture) * 100M).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) + "%";
        }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoImpuestos
    {
        [XmlArrayItem("Traslado", IsNullable = false)]
        public ComprobanteConceptoImpuestosTraslado[] Traslados { get; set; }
        [XmlArrayItem("Retencion", IsNullable = false)]
        public ComprobanteConceptoImpuestosRetencion[] Retenciones { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoImpuestosTraslado
    {
        [XmlAttribute] public decimal Base { get; set; }
        [XmlAttribute] public c_Impuesto Impuesto { get; set; }
        [XmlAttribute] public c_TipoFactor TipoFactor { get; set; }
        /// <summary>
        /// Porcentaje skips a traslado whose TasaOCuotaSpecified is false, and the tax sums add
        /// Importe whatever ImporteSpecified says.
        /// </summary>
        [XmlAttribute] public c_TasaOCuota TasaOCuota { get; set; }
        [XmlIgnore] public bool TasaOCuotaSpecified { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
        [XmlIgnore] public bool ImporteSpecified { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoImpuestosRetencion
    {
        [XmlAttribute] public decimal Base { get; set; }
        [XmlAttribute] public c_Impuesto Impuesto { get; set; }
        [XmlAttribute] public c_TipoFactor TipoFactor { get; set; }
        /// <summary>
        /// In a retención the rate is a plain decimal, not the enum used for traslados, so it is
        /// written with the scale it holds.
        /// </summary>
        [XmlAttribute] public decimal TasaOCuota { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoInformacionAduanera
    {
        [XmlAttribute] public string NumeroPedimento { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoCuentaPredial
    {
        [XmlAttribute] public string Numero { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoComplementoConcepto
    {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoParte
    {
        /// <summary>
        /// A part's pedimentos are kept here, but DescripcionGlobal does not print them.
        /// </summary>
        [XmlElement("InformacionAduanera")]
        public ComprobanteConceptoParteInformacionAduanera[] InformacionAduanera { get; set; }
        [XmlAttribute] public string ClaveProdServ { get; set; }
        [XmlAttribute] public string NoIdentificacion { get; set; }
        [XmlAttribute] public decimal Cantidad { get; set; }
        [XmlAttribute] public string Unidad { get; set; }
        [XmlAttribute] public string Descripcion { get; set; }
        [XmlAttribute] public decimal ValorUnitario { get; set; }
        [XmlIgnore] public bool ValorUnitarioSpecified { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
        [XmlIgnore] public bool ImporteSpecified { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoParteInformacionAduanera
    {
        [XmlAttribute] public string NumeroPedimento { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteImpuestos
    {
        [XmlArrayItem("Retencion", IsNullable = false)]
        public ComprobanteImpuestosRetencion[] Retenciones { get; set; }
        [XmlArrayItem("Traslado", IsNullable = false)]
        public ComprobanteImpuestosTraslado[] Traslados { get; set; }
        /// <summary>
        /// Both totals are written only when their Specified flags are true.
        /// </summary>
        [XmlAttribute] public decimal TotalImpuestosRetenidos { get; set; }
        [XmlIgnore] public bool TotalImpuestosRetenidosSpecified { get; set; }
        [XmlAttribute] public decimal TotalImpuestosTrasladados { get; set; }
        [XmlIgnore] public bool TotalImpuestosTrasladadosSpecified { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteImpuestosRetencion
    {
        [XmlAttribute] public c_Impuesto Impuesto { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }

        [XmlIgnore] public string ImporteString { get { return Importe.ToStringXml("c"); } }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteImpuestosTraslado
    {
        [XmlAttribute] public c_Impuesto Impuesto { get; set; }
        [XmlAttribute] public c_TipoFactor TipoFactor { get; set; }
        /// <summary>
        /// This TasaOCuota has no Specified flag, so it is always written, as the enum's default
        /// value if never set.
        /// </summary>
        [XmlAttribute] public c_TasaOCuota TasaOCuota { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }

        /// <summary>
        /// Gives the XML text of the rate enum as returned by EnumUtils, not a percentage.
        /// </summary>
        [XmlIgnore] public string TasaOCuotaString { get { return EnumUtils<c_TasaOCuota>.GetXmlEnumAttributeValueFromEnum(TasaOCuota); } }
        [XmlIgnore] public string ImporteString { get { return Importe.ToStringXml("c"); } }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteComplemento
    {
        /// <summary>
        /// A complement of any namespace is held here as raw XmlElement nodes and has to be parsed
        /// from Any by other code.
        /// </summary>
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteAddenda
    {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }
}
