using System;

namespace Schemas.CFDI.Version12
{
    /// <summary>
    /// Clave del régimen por el que se obtiene el ingreso, c_TipoRegimen,
    /// debe existir en el catálogo c_TipoRegimen del complemento
    /// nómina publicado por el SAT
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    public enum c_TipoRegimen
    {
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        [System.ComponentModel.Description("03 ->  Jubilados")]
        Item03,

        [System.Xml.Serialization.XmlEnumAttribute("02")]
        [System.ComponentModel.Description("02 ->  Sueldos")]
        Item02,

        [System.Xml.Serialization.XmlEnumAttribute("04")]
        [System.ComponentModel.Description("04 ->  Pensionados")]
        Item04,

        [System.Xml.Serialization.XmlEnumAttribute("05")]
        [System.ComponentModel.Description("05 ->  Asimilados Miembros Sociedades Cooperativas Produccion")]
        Item05,

        [System.Xml.Serialization.XmlEnumAttribute("06")]
        [System.ComponentModel.Description("06 ->  Asimilados Integrantes Sociedades Asociaciones Civiles")]
        Item06,

        [System.Xml.Serialization.XmlEnumAttribute("07")]
        [System.ComponentModel.Description("07 ->  Asimilados Miembros consejos")]
        Item07,

        [System.Xml.Serialization.XmlEnumAttribute("08")]
        [System.ComponentModel.Description("08 ->  Asimilados comisionistas")]
        Item08,

        [System.Xml.Serialization.XmlEnumAttribute("09")]
        [System.ComponentModel.Description("09 ->  Asimilados Honorarios")]
        Item09,

        [System.Xml.Serialization.XmlEnumAttribute("10")]
        [System.ComponentModel.Description("10 ->  Asimilados acciones")]
        Item10,

        [System.Xml.Serialization.XmlEnumAttribute("11")]
        [System.ComponentModel.Description("11 ->  Asimilados otros")]
        Item11,

        [System.Xml.Serialization.XmlEnumAttribute("12")]
        [System.ComponentModel.Description("12 ->  Jubilados o Pensionados")]
        Item12,

        [System.Xml.Serialization.XmlEnumAttribute("99")]
        [System.ComponentModel.Description("99 ->  Otro Regimen")]
        Item99,
    }
}
