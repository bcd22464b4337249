using System.Xml.Serialization;

namespace Sat.Schemas.Contabilidad
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "www.sat.gob.mx/esquemas/ContabilidadE/1_1/CatalogoCuentas")]
    public enum CatalogoMes
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        ENERO = 1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        FEBRERO = 2,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        MARZO = 3,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        ABRIL = 4,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        MAYO = 5,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        JUNIO = 6,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        JULIO = 7,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        AGOSTO = 8,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("09")]
        SEPTIEMBRE = 9,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        OCTUBRE = 10,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        NOVIEMBRE = 11,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        DICIEMBRE = 12,
    }
}
