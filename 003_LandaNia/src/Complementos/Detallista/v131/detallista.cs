/*
 * Maps the retail complement for XmlSerializer as a tree of classes rooted at detallista, with
 * each nested class standing for one element. Optional dates and decimals are paired with an
 * XmlIgnore'd Specified flag, and that flag must be true for the value to be written. Four named
 * types are reused by several elements: detallistaReferenceIdentification, detallistaAmount,
 * detallistaLineItemQuantity and detallistaLineItemPalletInformationDescription. The other types
 * are anonymous, one per element. Nothing here checks codes or totals, or keeps the amounts
 * consistent with one another.
 */
using System;
using System.Xml.Serialization;

namespace LandaNia.Complementos.Detallista.v131
{
    /// <summary>
    /// Complemento Detallista 1.3.1 (detallista.xsd del SAT). Los valores de las listas cerradas
    /// del esquema se guardan como texto.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/detallista", IsNullable = false)]
    public class detallista
    {
        /// <summary>
        /// The serializer writes child elements in the order the properties are declared, so this
        /// order sets the element sequence in the output. Null properties are left out.
        /// </summary>
        public detallistaRequestForPaymentIdentification requestForPaymentIdentification { get; set; }
        /// <summary>
        /// XmlElement on an array writes one specialInstruction element per entry, with no wrapper.
        /// A null or empty array writes nothing.
        /// </summary>
        [XmlElement("specialInstruction")] public detallistaSpecialInstruction[] specialInstruction { get; set; }
        public detallistaOrderIdentification orderIdentification { get; set; }
        /// <summary>
        /// With XmlArrayItem and no XmlArray, this becomes a wrapper element named
        /// AdditionalInformation holding one referenceIdentification per entry. A null array omits
        /// the wrapper, while an empty array writes it empty.
        /// </summary>
        [XmlArrayItem("referenceIdentification", IsNullable = false)]
        public detallistaReferenceIdentification[] AdditionalInformation { get; set; }
        public detallistaDeliveryNote DeliveryNote { get; set; }
        public detallistaBuyer buyer { get; set; }
        public detallistaSeller seller { get; set; }
        public detallistaShipTo shipTo { get; set; }
        public detallistaInvoiceCreator InvoiceCreator { get; set; }
        /// <summary>
        /// Customs, currency, allowanceCharge, lineItem and TotalAllowanceCharge are flattened the
        /// same way, as repeated siblings with no wrapper.
        /// </summary>
        [XmlElement("Customs")] public detallistaCustoms[] Customs { get; set; }
        [XmlElement("currency")] public detallistaCurrency[] currency { get; set; }
        public detallistaPaymentTerms paymentTerms { get; set; }
        public detallistaShipmentDetail shipmentDetail { get; set; }
        [XmlElement("allowanceCharge")] public detallistaAllowanceCharge[] allowanceCharge { get; set; }
        [XmlElement("lineItem")] public detallistaLineItem[] lineItem { get; set; }
        /// <summary>
        /// totalAmount uses the shared detallistaAmount type, so it is written as a totalAmount
        /// element with an Amount child.
        /// </summary>
        public detallistaAmount totalAmount { get; set; }
        [XmlElement("TotalAllowanceCharge")] public detallistaTotalAllowanceCharge[] TotalAllowanceCharge { get; set; }
        /// <summary>
        /// Null string attributes are omitted. type, contentVersion and documentStatus start as
        /// null, so a caller must set them for them to appear.
        /// </summary>
        [XmlAttribute] public string type { get; set; }
        [XmlAttribute] public string contentVersion { get; set; }
        /// <summary>
        /// Starts at "AMC8.1", so it is written unless the caller clears it. When reading, an
        /// absent attribute leaves this default in place.
        /// </summary>
        [XmlAttribute] public string documentStructureVersion { get; set; } = "AMC8.1";
        [XmlAttribute] public string documentStatus { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaRequestForPaymentIdentification
    {
        public string entityType { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaSpecialInstruction
    {
        /// <summary>
        /// Each entry becomes its own text element under specialInstruction.
        /// </summary>
        [XmlElement("text")] public string[] text { get; set; }
        [XmlAttribute] public string code { get; set; }
    }

    /// <summary>Texto con un tipo (referenceIdentification, alternatePartyIdentification...).</summary>
    [XmlType(Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaReferenceIdentification
    {
        /// <summary>
        /// type becomes an attribute, and [XmlText] makes Value the element's text content. For
        /// example, type "X" and Value "123" give an element with type="X" whose text is 123.
        /// </summary>
        [XmlAttribute] public string type { get; set; }
        [XmlText] public string Value { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaOrderIdentification
    {
        /// <summary>
        /// Repeated referenceIdentification elements of the shared typed-text class.
        /// </summary>
        [XmlElement("referenceIdentification")] public detallistaReferenceIdentification[] referenceIdentification { get; set; }
        /// <summary>
        /// DataType "date" writes only the date part, for example 2024-05-01, so any time in the
        /// DateTime is dropped.
        /// </summary>
        [XmlElement(DataType = "date")] public DateTime ReferenceDate { get; set; }
        /// <summary>
        /// ReferenceDate is written only when this flag is true, so a caller that sets the date
        /// must also set the flag. When reading, the serializer sets the flag if the element is
        /// present.
        /// </summary>
        [XmlIgnore] public bool ReferenceDateSpecified { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaDeliveryNote
    {
        /// <summary>
        /// Here the referenceIdentification entries are bare strings with no type attribute, unlike
        /// those in orderIdentification.
        /// </summary>
        [XmlElement("referenceIdentification")] public string[] referenceIdentification { get; set; }
        [XmlElement(DataType = "date")] public DateTime ReferenceDate { get; set; }
        /// <summary>
        /// The same rule applies: without this flag, ReferenceDate is not written.
        /// </summary>
        [XmlIgnore] public bool ReferenceDateSpecified { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaBuyer
    {
        public string gln { get; set; }
        /// <summary>
        /// contactInformation leads down a chain of single-child classes that ends at a text
        /// element.
        /// </summary>
        public detallistaBuyerContactInformation contactInformation { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaBuyerContactInformation
    {
        public detallistaBuyerContactInformationPersonOrDepartmentName personOrDepartmentName { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaBuyerContactInformationPersonOrDepartmentName
    {
        /// <summary>
        /// This is a child element named text, not the element's XML text content.
        /// </summary>
        public string text { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaSeller
    {
        public string gln { get; set; }
        /// <summary>
        /// alternatePartyIdentification uses the typed-text class, so it carries a type attribute
        /// and a text value.
        /// </summary>
        public detallistaReferenceIdentification alternatePartyIdentification { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaShipTo
    {
        public string gln { get; set; }
        public detallistaShipToNameAndAddress nameAndAddress { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaShipToNameAndAddress
    {
        /// <summary>
        /// Each string array writes one sibling element per entry. All name elements come first,
        /// then all streetAddressOne elements, then city, then postalCode, so entries are not
        /// interleaved by index.
        /// </summary>
        [XmlElement("name")] public string[] name { get; set; }
        [XmlElement("streetAddressOne")] public string[] streetAddressOne { get; set; }
        [XmlElement("city")] public string[] city { get; set; }
        [XmlElement("postalCode")] public string[] postalCode { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaInvoiceCreator
    {
        public string gln { get; set; }
        public detallistaReferenceIdentification alternatePartyIdentification { get; set; }
        public detallistaInvoiceCreatorNameAndAddress nameAndAddress { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaInvoiceCreatorNameAndAddress
    {
        /// <summary>
        /// In contrast to shipTo, each of these is a single string element.
        /// </summary>
        public string name { get; set; }
        public string streetAddressOne { get; set; }
        public string city { get; set; }
        public string postalCode { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaCustoms
    {
        public string gln { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaCurrency
    {
        /// <summary>
        /// currencyFunction repeats as sibling elements, one per array entry.
        /// </summary>
        [XmlElement("currencyFunction")] public string[] currencyFunction { get; set; }
        /// <summary>
        /// rateOfChange is written only when rateOfChangeSpecified is true. Without the flag, even
        /// a nonzero rate is dropped.
        /// </summary>
        public decimal rateOfChange { get; set; }
        [XmlIgnore] public bool rateOfChangeSpecified { get; set; }
        [XmlAttribute] public string currencyISOCode { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaPaymentTerms
    {
        public detallistaPaymentTermsNetPayment netPayment { get; set; }
        public detallistaPaymentTermsDiscountPayment discountPayment { get; set; }
        [XmlAttribute] public string paymentTermsEvent { get; set; }
        /// <summary>
        /// Both attributes are free strings. PaymentTermsRelationTime is written with this exact
        /// capitalised name.
        /// </summary>
        [XmlAttribute] public string PaymentTermsRelationTime { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaPaymentTermsNetPayment
    {
        public detallistaPaymentTermsNetPaymentPaymentTimePeriod paymentTimePeriod { get; set; }
        [XmlAttribute] public string netPaymentTermsType { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaPaymentTermsNetPaymentPaymentTimePeriod
    {
        /// <summary>
        /// timePeriodDue is reached through paymentTimePeriod, one element deeper.
        /// </summary>
        public detallistaPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue timePeriodDue { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue
    {
        /// <summary>
        /// value is a child element named value, not text content, while timePeriod is an attribute
        /// on timePeriodDue.
        /// </summary>
        public string value { get; set; }
        [XmlAttribute] public string timePeriod { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaPaymentTermsDiscountPayment
    {
        /// <summary>
        /// percentage is kept as a string, so its number format is whatever the caller supplies.
        /// </summary>
        public string percentage { get; set; }
        [XmlAttribute] public string discountType { get; set; }
    }

    /// <summary>
    /// This type has no members. When set it writes an empty shipmentDetail element, and when null
    /// it writes nothing.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaShipmentDetail
    {
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaAllowanceCharge
    {
        public string specialServicesType { get; set; }
        public detallistaAllowanceChargeMonetaryAmountOrPercentage monetaryAmountOrPercentage { get; set; }
        [XmlAttribute] public string allowanceChargeType { get; set; }
        [XmlAttribute] public string settlementType { get; set; }
        /// <summary>
        /// sequenceNumber is a string attribute, and nothing here checks that it is numeric.
        /// </summary>
        [XmlAttribute] public string sequenceNumber { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaAllowanceChargeMonetaryAmountOrPercentage
    {
        public detallistaAllowanceChargeMonetaryAmountOrPercentageRate rate { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaAllowanceChargeMonetaryAmountOrPercentageRate
    {
        /// <summary>
        /// A decimal child is always written whenever rate itself is present, as 0 if unset.
        /// </summary>
        public decimal percentage { get; set; }
        [XmlAttribute] public string @base { get; set; }
    }

    [XmlType(Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaAmount
    {
        /// <summary>
        /// Amount is a child element named Amount and is always written, so an unset amount shows
        /// as 0. totalAmount, grossPrice, netPrice, grossAmount and netAmount all share this type.
        /// </summary>
        public decimal Amount { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaTotalAllowanceCharge
    {
        public string specialServicesType { get; set; }
        /// <summary>
        /// Amount is written only when AmountSpecified is true.
        /// </summary>
        public decimal Amount { get; set; }
        [XmlIgnore] public bool AmountSpecified { get; set; }
        [XmlAttribute] public string allowanceOrChargeType { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItem
    {
        /// <summary>
        /// As at the root, line item children are written in the order these properties are
        /// declared.
        /// </summary>
        public detallistaLineItemTradeItemIdentification tradeItemIdentification { get; set; }
        /// <summary>
        /// Uses the pallet description type, so each alternateTradeItemIdentification carries a
        /// type attribute and mixed text.
        /// </summary>
        [XmlElement("alternateTradeItemIdentification")] public detallistaLineItemPalletInformationDescription[] alternateTradeItemIdentification { get; set; }
        public detallistaLineItemTradeItemDescriptionInformation tradeItemDescriptionInformation { get; set; }
        public detallistaLineItemQuantity invoicedQuantity { get; set; }
        /// <summary>
        /// The element name is taken literally from this string, so changing it changes the XML
        /// element name.
        /// </summary>
        [XmlElement("aditionalQuantity")] public detallistaLineItemQuantity[] aditionalQuantity { get; set; }
        public detallistaAmount grossPrice { get; set; }
        public detallistaAmount netPrice { get; set; }
        public detallistaLineItemAdditionalInformation AdditionalInformation { get; set; }
        [XmlElement("Customs")] public detallistaLineItemCustoms[] Customs { get; set; }
        public detallistaLineItemLogisticUnits LogisticUnits { get; set; }
        public detallistaLineItemPalletInformation palletInformation { get; set; }
        /// <summary>
        /// Written as an extendedAttributes wrapper with one lotNumber element per entry.
        /// </summary>
        [XmlArrayItem("lotNumber", IsNullable = false)]
        public detallistaLineItemLotNumber[] extendedAttributes { get; set; }
        [XmlElement("allowanceCharge")] public detallistaLineItemAllowanceCharge[] allowanceCharge { get; set; }
        [XmlElement("tradeItemTaxInformation")] public detallistaLineItemTradeItemTaxInformation[] tradeItemTaxInformation { get; set; }
        public detallistaLineItemTotalLineAmount totalLineAmount { get; set; }
        [XmlAttribute] public string type { get; set; }
        /// <summary>
        /// number is held as a string and marked with the XML integer type, so the caller supplies
        /// its digits, for example "1".
        /// </summary>
        [XmlAttribute(DataType = "integer")] public string number { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemTradeItemIdentification
    {
        public string gtin { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemTradeItemDescriptionInformation
    {
        public string longText { get; set; }
        /// <summary>
        /// language is an attribute of tradeItemDescriptionInformation, beside the longText child.
        /// </summary>
        [XmlAttribute] public string language { get; set; }
    }

    /// <summary>Cantidad con su unidad o tipo (invoicedQuantity, aditionalQuantity).</summary>
    [XmlType(Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemQuantity
    {
        [XmlAttribute] public string unitOfMeasure { get; set; }
        [XmlAttribute] public string QuantityType { get; set; }
        /// <summary>
        /// The Text entries become the element's text content after the two attributes. For
        /// example, unitOfMeasure "X" with Text ["10"] writes 10 as the content.
        /// </summary>
        [XmlText] public string[] Text { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemAdditionalInformation
    {
        /// <summary>
        /// A single typed-text child, not an array as at the root.
        /// </summary>
        public detallistaReferenceIdentification referenceIdentification { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemCustoms
    {
        public string gln { get; set; }
        public detallistaReferenceIdentification alternatePartyIdentification { get; set; }
        /// <summary>
        /// There is no Specified flag here, so ReferenceDate is always written as a date only. An
        /// unset value gives 0001-01-01.
        /// </summary>
        [XmlElement(DataType = "date")] public DateTime ReferenceDate { get; set; }
        public detallistaLineItemCustomsNameAndAddress nameAndAddress { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemCustomsNameAndAddress
    {
        public string name { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemLogisticUnits
    {
        /// <summary>
        /// serialShippingContainerCode uses the typed-text class for its type attribute and its
        /// value.
        /// </summary>
        public detallistaReferenceIdentification serialShippingContainerCode { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemPalletInformation
    {
        /// <summary>
        /// palletQuantity is a string element with no numeric check here.
        /// </summary>
        public string palletQuantity { get; set; }
        public detallistaLineItemPalletInformationDescription description { get; set; }
        public detallistaLineItemPalletInformationTransport transport { get; set; }
    }

    /// <summary>Texto mixto con un tipo (alternateTradeItemIdentification, description).</summary>
    [XmlType(Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemPalletInformationDescription
    {
        [XmlAttribute] public string type { get; set; }
        /// <summary>
        /// Same mixed-text form as the quantity type: a type attribute followed by the Text entries
        /// as content.
        /// </summary>
        [XmlText] public string[] Text { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemPalletInformationTransport
    {
        public string methodOfPayment { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemLotNumber
    {
        /// <summary>
        /// productionDate is an attribute written as a date only, and only when
        /// productionDateSpecified is true.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime productionDate { get; set; }
        [XmlIgnore] public bool productionDateSpecified { get; set; }
        /// <summary>
        /// The lot number itself is the element's text.
        /// </summary>
        [XmlText] public string Value { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemAllowanceCharge
    {
        public string specialServicesType { get; set; }
        public detallistaLineItemAllowanceChargeMonetaryAmountOrPercentage monetaryAmountOrPercentage { get; set; }
        [XmlAttribute] public string allowanceChargeType { get; set; }
        [XmlAttribute] public string settlementType { get; set; }
        [XmlAttribute] public string sequenceNumber { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemAllowanceChargeMonetaryAmountOrPercentage
    {
        /// <summary>
        /// Both forms are optional children, and each is omitted while null.
        /// </summary>
        public string percentagePerUnit { get; set; }
        public detallistaLineItemAllowanceChargeMonetaryAmountOrPercentageRatePerUnit ratePerUnit { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemAllowanceChargeMonetaryAmountOrPercentageRatePerUnit
    {
        public string amountPerUnit { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemTradeItemTaxInformation
    {
        /// <summary>
        /// These four elements are written in declaration order: taxTypeDescription,
        /// referenceNumber, tradeItemTaxAmount, then taxCategory.
        /// </summary>
        public string taxTypeDescription { get; set; }
        public string referenceNumber { get; set; }
        public detallistaLineItemTradeItemTaxInformationTradeItemTaxAmount tradeItemTaxAmount { get; set; }
        public string taxCategory { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemTradeItemTaxInformationTradeItemTaxAmount
    {
        /// <summary>
        /// Both decimals are always written, so unset values appear as 0.
        /// </summary>
        public decimal taxPercentage { get; set; }
        public decimal taxAmount { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/detallista")]
    public class detallistaLineItemTotalLineAmount
    {
        /// <summary>
        /// Both use detallistaAmount, so each wraps its own Amount child.
        /// </summary>
        public detallistaAmount grossAmount { get; set; }
        public detallistaAmount netAmount { get; set; }
    }
}
