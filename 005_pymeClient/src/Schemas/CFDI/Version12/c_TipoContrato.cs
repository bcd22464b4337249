namespace Schemas.CFDI.Version12 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_TipoContrato {
        
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        [System.ComponentModel.DescriptionAttribute("01 ->  Contrato de trabajo por tiempo indeterminado")]
        Item01,
        
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        [System.ComponentModel.DescriptionAttribute("02 ->  Contrato de trabajo para obra determinada")]
        Item02,
        
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        [System.ComponentModel.DescriptionAttribute("03 ->  Contrato de trabajo por tiempo determinado")]
        Item03,
        
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        [System.ComponentModel.DescriptionAttribute("04 ->  Contrato de trabajo por temporada")]
        Item04,
        
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        [System.ComponentModel.DescriptionAttribute("05 ->  Contrato de trabajo sujeto a prueba")]
        Item05,
        
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        [System.ComponentModel.DescriptionAttribute("06 ->  Contrato de trabajo con capacitación inicial")]
        Item06,
        
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        [System.ComponentModel.DescriptionAttribute("07 ->  Modalidad de contratación por pago de hora laborada")]
        Item07,
        
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        [System.ComponentModel.DescriptionAttribute("08 ->  Modalidad de trabajo por comisión laboral")]
        Item08,
        
        [System.Xml.Serialization.XmlEnumAttribute("09")]
        [System.ComponentModel.DescriptionAttribute("09 ->  Modalidades de contratación donde no existe relación de trabajo")]
        Item09,
        
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        [System.ComponentModel.DescriptionAttribute("10 ->  Jubilación, pensión, retiro.")]
        Item10,
        
        [System.Xml.Serialization.XmlEnumAttribute("99")]
        [System.ComponentModel.DescriptionAttribute("99 ->  Otro contrato")]
        Item99,
    }
}
