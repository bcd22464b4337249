namespace LandaNia.Cfdi.v33 {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    public enum c_Impuesto {
        
        [System.Xml.Serialization.XmlEnumAttribute("001")]
        Isr,
        
        [System.Xml.Serialization.XmlEnumAttribute("002")]
        Iva,
        
        [System.Xml.Serialization.XmlEnumAttribute("003")]
        Ieps,
    }
}
