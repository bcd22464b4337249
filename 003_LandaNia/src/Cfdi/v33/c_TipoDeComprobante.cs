namespace LandaNia.Cfdi.v33 {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    public enum c_TipoDeComprobante {
        
        [System.Xml.Serialization.XmlEnumAttribute("I")]
        I,
        
        [System.Xml.Serialization.XmlEnumAttribute("E")]
        E,
        
        [System.Xml.Serialization.XmlEnumAttribute("T")]
        T,
        
        [System.Xml.Serialization.XmlEnumAttribute("N")]
        N,
        
        [System.Xml.Serialization.XmlEnumAttribute("P")]
        P,
    }
}
