/*
 * Defines the catalog enums that the payments complement uses as attribute types. XmlSerializer
 * writes each member by its XmlEnum key, or by its identifier where no key is given. On read it
 * maps the key back and fails on any key not listed.
 */
using System.Xml.Serialization;

namespace LandaNia.Complementos.Pagos.v10
{
    // Catálogos del SAT (catCFDI.xsd) que usa el complemento de pagos 1.0: claves con que se
    // escriben en el XML.

    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    public enum c_FormaPago
    {
        /// <summary>
        /// Identifiers can't start with a digit, so each member carries the two-digit key it is
        /// written as: Item03 goes out as "03", and "03" reads back as Item03.
        /// </summary>
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04, [XmlEnum("05")] Item05, [XmlEnum("06")] Item06,
        [XmlEnum("08")] Item08, [XmlEnum("12")] Item12, [XmlEnum("13")] Item13, [XmlEnum("14")] Item14, [XmlEnum("15")] Item15, [XmlEnum("17")] Item17,
        [XmlEnum("23")] Item23, [XmlEnum("24")] Item24, [XmlEnum("25")] Item25, [XmlEnum("26")] Item26, [XmlEnum("27")] Item27, [XmlEnum("28")] Item28,
        [XmlEnum("29")] Item29, [XmlEnum("30")] Item30, [XmlEnum("31")] Item31, [XmlEnum("99")] Item99,
    }

    /// <summary>
    /// No XmlEnum here, so the member names themselves are the written values, e.g. PPD.
    /// </summary>
    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    public enum c_MetodoPago { PUE, PIP, PPD }

    /// <summary>
    /// This enum has a single member, so an attribute of this type always writes "01" whenever it
    /// is written at all.
    /// </summary>
    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    public enum c_TipoCadenaPago { [XmlEnum("01")] Item01 }

    /// <summary>
    /// Currency members are written by identifier, so MXN goes out as "MXN". The first member, AED,
    /// is the value an unset field of this type holds.
    /// </summary>
    [XmlType(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    public enum c_Moneda
    {
        AED, AFN, ALL, AMD, ANG, AOA, ARS, AUD, AWG, AZN, BAM, BBD, BDT, BGN, BHD,
        BIF, BMD, BND, BOB, BOV, BRL, BSD, BTN, BWP, BYR, BZD, CAD, CDF, CHE, CHF,
        CHW, CLF, CLP, CNY, COP, COU, CRC, CUC, CUP, CVE, CZK, DJF, DKK, DOP, DZD,
        EGP, ERN, ETB, EUR, FJD, FKP, GBP, GEL, GHS, GIP, GMD, GNF, GTQ, GYD, HKD,
        HNL, HRK, HTG, HUF, IDR, ILS, INR, IQD, IRR, ISK, JMD, JOD, JPY, KES, KGS,
        KHR, KMF, KPW, KRW, KWD, KYD, KZT, LAK, LBP, LKR, LRD, LSL, LYD, MAD, MDL,
        MGA, MKD, MMK, MNT, MOP, MRO, MUR, MVR, MWK, MXN, MXV, MYR, MZN, NAD, NGN,
        NIO, NOK, NPR, NZD, OMR, PAB, PEN, PGK, PHP, PKR, PLN, PYG, QAR, RON, RSD,
        RUB, RWF, SAR, SBD, SCR, SDG, SEK, SGD, SHP, SLL, SOS, SRD, SSP, STD, SVC,
        SYP, SZL, THB, TJS, TMT, TND, TOP, TRY, TTD, TWD, TZS, UAH, UGX, USD, USN,
        UYI, UYU, UZS, VEF, VND, VUV, WST, XAF, XAG, XAU, XBA, XBB, XBC, XBD, XCD,
        XDR, XOF, XPD, XPF, XPT, XSU, XTS, XUA, XXX, YER, ZAR, ZMW, ZWL,
    }
}
