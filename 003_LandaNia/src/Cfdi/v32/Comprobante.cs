/*
 * XmlSerializer classes for a version 3.2 invoice. Comprobante is the root, and each child class
 * maps to an element, or through XmlAttribute to an attribute, in the same namespace. Reading a
 * document fills this tree and serializing writes it back. Optional decimal and DateTime values
 * come with an XmlIgnore'd XxxSpecified flag that decides whether they are written. Complement,
 * addenda and concept-complement content is kept as raw XmlElement arrays, not parsed.
 * GetNumeroMaximoDecimales is the one method, and it reads the stored decimal scale of the
 * amounts.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace LandaNia.Cfdi.v32
{
    /// <summary>
    /// Comprobante Fiscal Digital por Internet 3.2 (cfdv32.xsd del SAT), clases XmlSerializer.
    /// Los nombres, el espacio de nombres y el orden de elementos y atributos son los del esquema.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/cfd/3", IsNullable = false)]
    public class Comprobante
    {
        /// <summary>
        /// Emisor and Receptor have no XmlAttribute, so they are child elements, and a null
        /// reference is simply left out when serializing.
        /// </summary>
        public ComprobanteEmisor Emisor { get; set; }
        public ComprobanteReceptor Receptor { get; set; }
        /// <summary>
        /// XmlArrayItem makes Conceptos a wrapper element with one Concepto child per array item;
        /// IsNullable = false keeps null items from being written as nil elements.
        /// </summary>
        [XmlArrayItem("Concepto", IsNullable = false)]
        public ComprobanteConceptosConcepto[] Conceptos { get; set; }
        public ComprobanteImpuestos Impuestos { get; set; }
        public ComprobanteComplemento Complemento { get; set; }
        public ComprobanteAddenda Addenda { get; set; }

        /// <summary>
        /// A new object starts with "3.2"; when deserializing, the attribute read from the document
        /// replaces it.
        /// </summary>
        [XmlAttribute] public string version { get; set; } = "3.2";
        [XmlAttribute] public string serie { get; set; }
        [XmlAttribute] public string folio { get; set; }
        /// <summary>
        /// A plain DateTime attribute is written as full date-and-time text, unlike
        /// t_InformacionAduanera.fecha, which holds only the date.
        /// </summary>
        [XmlAttribute] public DateTime fecha { get; set; }
        [XmlAttribute] public string sello { get; set; }
        [XmlAttribute] public string formaDePago { get; set; }
        [XmlAttribute] public string noCertificado { get; set; }
        [XmlAttribute] public string certificado { get; set; }
        [XmlAttribute] public string condicionesDePago { get; set; }
        [XmlAttribute] public decimal subTotal { get; set; }
        /// <summary>
        /// descuento is written only when descuentoSpecified is true. On reading, the serializer
        /// sets the flag when the attribute was present, so code that sets descuento by hand must
        /// set the flag too.
        /// </summary>
        [XmlAttribute] public decimal descuento { get; set; }
        [XmlIgnore] public bool descuentoSpecified { get; set; }
        [XmlAttribute] public string motivoDescuento { get; set; }
        /// <summary>
        /// TipoCambio is a string here, so its text is read and written exactly as given, with no
        /// number formatting.
        /// </summary>
        [XmlAttribute] public string TipoCambio { get; set; }
        [XmlAttribute] public string Moneda { get; set; }
        [XmlAttribute] public decimal total { get; set; }
        /// <summary>
        /// The attribute text is the enum member name, so renaming a member of
        /// ComprobanteTipoDeComprobante changes what is read and written.
        /// </summary>
        [XmlAttribute] public ComprobanteTipoDeComprobante tipoDeComprobante { get; set; }
        [XmlAttribute] public string metodoDePago { get; set; }
        [XmlAttribute] public string LugarExpedicion { get; set; }
        [XmlAttribute] public string NumCtaPago { get; set; }
        [XmlAttribute] public string FolioFiscalOrig { get; set; }
        [XmlAttribute] public string SerieFolioFiscalOrig { get; set; }
        /// <summary>
        /// These two use the same Specified pattern as descuento; FolioFiscalOrig and
        /// SerieFolioFiscalOrig are strings and are just omitted when null.
        /// </summary>
        [XmlAttribute] public DateTime FechaFolioFiscalOrig { get; set; }
        [XmlIgnore] public bool FechaFolioFiscalOrigSpecified { get; set; }
        [XmlAttribute] public decimal MontoFolioFiscalOrig { get; set; }
        [XmlIgnore] public bool MontoFolioFiscalOrigSpecified { get; set; }

        /// <summary>
        /// Descripción del método de pago para mostrar; no forma parte del esquema.
        /// </summary>
        [XmlIgnore] public string metodoPagoDescripcion { get; set; }

        /// <summary>
        /// El mayor número de decimales con que vienen escritos los importes del comprobante y de
        /// sus conceptos (al menos 2).
        /// </summary>
        public int GetNumeroMaximoDecimales()
        {
            // The three header amounts are always in the sequence, so Max below never runs on an
            // empty sequence, even when Conceptos is null or empty. descuento counts even when
            // descuentoSpecified is false, but its default 0 has scale 0.
            var importes = new[] { subTotal, descuento, total }.AsEnumerable();
            if (Conceptos != null)
                importes = importes.Concat(Conceptos.SelectMany(c => new[] { c.cantidad, c.valorUnitario, c.importe }));
            // Bits 16 to 23 of the fourth int from decimal.GetBits hold the stored scale, so
            // trailing zeros count: 12.500m gives 3 and 10m gives 0. With amounts 100.00m, 16m and
            // 116.000m the scales are 2, 0 and 3, and the result is 3. If every scale is 0 or 1,
            // Math.Max raises the result to 2.
            return Math.Max(2, importes.Max(i => (decimal.GetBits(i)[3] >> 16) & 0xFF));
        }
    }

    /// <summary>
    /// Values are matched by exact member name on reading, so any other text in tipoDeComprobante
    /// makes deserialization fail.
    /// </summary>
    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    public enum ComprobanteTipoDeComprobante { ingreso, egreso, traslado }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteEmisor
    {
        public t_UbicacionFiscal DomicilioFiscal { get; set; }
        public t_Ubicacion ExpedidoEn { get; set; }
        /// <summary>
        /// XmlElement on an array writes each item as its own RegimenFiscal element directly under
        /// Emisor, with no wrapper, unlike Conceptos.
        /// </summary>
        [XmlElement("RegimenFiscal")]
        public ComprobanteEmisorRegimenFiscal[] RegimenFiscal { get; set; }
        [XmlAttribute] public string rfc { get; set; }
        [XmlAttribute] public string nombre { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteEmisorRegimenFiscal
    {
        [XmlAttribute] public string Regimen { get; set; }
    }

    /// <summary>
    /// Has the same ten attributes as t_Ubicacion, but is a separate class, so a change to one does
    /// not carry to the other.
    /// </summary>
    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class t_UbicacionFiscal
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

    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class t_Ubicacion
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

    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class t_InformacionAduanera
    {
        [XmlAttribute] public string numero { get; set; }
        /// <summary>
        /// DataType "date" makes the serializer read and write only the date part of fecha.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime fecha { get; set; }
        [XmlAttribute] public string aduana { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteReceptor
    {
        public t_Ubicacion Domicilio { get; set; }
        [XmlAttribute] public string rfc { get; set; }
        [XmlAttribute] public string nombre { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptosConcepto
    {
        /// <summary>
        /// Each XmlElement maps a child element name to a type. On reading, every matching child
        /// becomes an item of that type, in document order. On writing, the element name comes from
        /// each item's runtime type, so an item of any other type makes serialization fail.
        /// </summary>
        [XmlElement("InformacionAduanera", typeof(t_InformacionAduanera))]
        [XmlElement("CuentaPredial", typeof(ComprobanteConceptosConceptoCuentaPredial))]
        [XmlElement("ComplementoConcepto", typeof(ComprobanteConceptosConceptoComplementoConcepto))]
        [XmlElement("Parte", typeof(ComprobanteConceptosConceptoParte))]
        public object[] Items { get; set; }
        /// <summary>
        /// These amounts keep the scale of the text they were read from, which
        /// GetNumeroMaximoDecimales inspects.
        /// </summary>
        [XmlAttribute] public decimal cantidad { get; set; }
        [XmlAttribute] public string unidad { get; set; }
        [XmlAttribute] public string noIdentificacion { get; set; }
        [XmlAttribute] public string descripcion { get; set; }
        [XmlAttribute] public decimal valorUnitario { get; set; }
        [XmlAttribute] public decimal importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptosConceptoCuentaPredial
    {
        [XmlAttribute] public string numero { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptosConceptoComplementoConcepto
    {
        /// <summary>
        /// XmlAnyElement gathers the child elements, whatever their names or namespaces, into Any
        /// unparsed and writes them back as they are.
        /// </summary>
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptosConceptoParte
    {
        [XmlElement("InformacionAduanera")]
        public t_InformacionAduanera[] InformacionAduanera { get; set; }
        /// <summary>
        /// Unlike a concept, a part may leave out valorUnitario and importe, which are written only
        /// when their Specified flags are true.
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

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteImpuestos
    {
        [XmlArrayItem("Retencion", IsNullable = false)]
        public ComprobanteImpuestosRetencionesRetencion[] Retenciones { get; set; }
        [XmlArrayItem("Traslado", IsNullable = false)]
        public ComprobanteImpuestosTrasladosTraslado[] Traslados { get; set; }
        /// <summary>
        /// Each total is optional and is written only when its Specified flag is true.
        /// </summary>
        [XmlAttribute] public decimal totalImpuestosRetenidos { get; set; }
        [XmlIgnore] public bool totalImpuestosRetenidosSpecified { get; set; }
        [XmlAttribute] public decimal totalImpuestosTrasladados { get; set; }
        [XmlIgnore] public bool totalImpuestosTrasladadosSpecified { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteImpuestosRetencionesRetencion
    {
        [XmlAttribute] public string impuesto { get; set; }
        [XmlAttribute] public decimal importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteImpuestosTrasladosTraslado
    {
        [XmlAttribute] public string impuesto { get; set; }
        [XmlAttribute] public decimal tasa { get; set; }
        [XmlAttribute] public decimal importe { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteComplemento
    {
        /// <summary>
        /// Complement content stays as raw XmlElement nodes, so code that needs a complement must
        /// parse it from Any.
        /// </summary>
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteAddenda
    {
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }
}
