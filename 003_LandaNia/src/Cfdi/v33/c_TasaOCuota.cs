namespace LandaNia.Cfdi.v33 {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    public enum c_TasaOCuota {
        
        [System.ComponentModel.DescriptionAttribute("IVA 0%")]
        [System.Xml.Serialization.XmlEnumAttribute("0.000000")]
        Item0000000,
        
        [System.ComponentModel.DescriptionAttribute("IVA 16%")]
        [System.Xml.Serialization.XmlEnumAttribute("0.160000")]
        Item0160000,
        
        [System.ComponentModel.DescriptionAttribute("IEPS 26.5%")]
        [System.Xml.Serialization.XmlEnumAttribute("0.265000")]
        Item0265000,
        
        [System.ComponentModel.DescriptionAttribute("IEPS 30%")]
        [System.Xml.Serialization.XmlEnumAttribute("0.300000")]
        Item0300000,
        
        [System.ComponentModel.DescriptionAttribute("IEPS 53%")]
        [System.Xml.Serialization.XmlEnumAttribute("0.530000")]
        Item0530000,
        
        [System.ComponentModel.DescriptionAttribute("IEPS 50%")]
        [System.Xml.Serialization.XmlEnumAttribute("0.500000")]
        Item0500000,
        
        [System.ComponentModel.DescriptionAttribute("IEPS 160%")]
        [System.Xml.Serialization.XmlEnumAttribute("1.600000")]
        Item1600000,
        
        [System.ComponentModel.DescriptionAttribute("IEPS 30.4%")]
        [System.Xml.Serialization.XmlEnumAttribute("0.304000")]
        Item0304000,
        
        [System.ComponentModel.DescriptionAttribute("IEPS 25%")]
        [System.Xml.Serialization.XmlEnumAttribute("0.250000")]
        Item0250000,
        
        [System.ComponentModel.DescriptionAttribute("IEPS 9%")]
        [System.Xml.Serialization.XmlEnumAttribute("0.090000")]
        Item0090000,
        
        [System.ComponentModel.DescriptionAttribute("IEPS 8%")]
        [System.Xml.Serialization.XmlEnumAttribute("0.080000")]
        Item0800000,
        
        [System.ComponentModel.DescriptionAttribute("IEPS 7%")]
        [System.Xml.Serialization.XmlEnumAttribute("0.070000")]
        Item070000,
        
        [System.ComponentModel.DescriptionAttribute("IEPS 6%")]
        [System.Xml.Serialization.XmlEnumAttribute("0.060000")]
        Item060000,
        
        [System.ComponentModel.DescriptionAttribute("IEPS 3%")]
        [System.Xml.Serialization.XmlEnumAttribute("0.030000")]
        Item030000,
        
        [System.ComponentModel.DescriptionAttribute("IEPS 0 - 43.77")]
        [System.Xml.Serialization.XmlEnumAttribute("43.770000")]
        Item437700,
        
        [System.ComponentModel.DescriptionAttribute("ISR 0% - 35%")]
        [System.Xml.Serialization.XmlEnumAttribute("0.350000")]
        Item0350000,
    }
}
