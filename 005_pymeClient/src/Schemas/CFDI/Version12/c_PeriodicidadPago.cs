namespace Schemas.CFDI.Version12 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_PeriodicidadPago {
        
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        [System.ComponentModel.DescriptionAttribute("01 -> Diario")]
        Item01,
        
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        [System.ComponentModel.DescriptionAttribute("02 -> Semanal")]
        Item02,
        
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        [System.ComponentModel.DescriptionAttribute("03 -> Catorcenal")]
        Item03,
        
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        [System.ComponentModel.DescriptionAttribute("04 -> Quincenal")]
        Item04,
        
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        [System.ComponentModel.DescriptionAttribute("05 -> Mensual")]
        Item05,
        
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        [System.ComponentModel.DescriptionAttribute("06 -> Bimestral")]
        Item06,
        
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        [System.ComponentModel.DescriptionAttribute("07 -> Unidad obra")]
        Item07,
        
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        [System.ComponentModel.DescriptionAttribute("08 -> Comisión")]
        Item08,
        
        [System.Xml.Serialization.XmlEnumAttribute("09")]
        [System.ComponentModel.DescriptionAttribute("09 -> Precio alzado")]
        Item09,
        
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        [System.ComponentModel.DescriptionAttribute("10 -> Decenal")]
        Item10,
        
        [System.Xml.Serialization.XmlEnumAttribute("99")]
        [System.ComponentModel.DescriptionAttribute("99 -> Otra Periodicidad")]
        Item99,
    }
}
