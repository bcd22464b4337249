using System.Xml.Serialization;

namespace Sat.Schemas.Contabilidad
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "www.sat.gob.mx/esquemas/ContabilidadE/1_1/BalanzaComprobacion")]
    public enum BalanzaMes
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01 = 1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02 = 2,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03 = 3,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04 = 4,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05 = 5,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06 = 6,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07 = 7,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08 = 8,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09 = 9,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10 = 10,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11 = 11,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12 = 12,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13 = 13,
    }
}
