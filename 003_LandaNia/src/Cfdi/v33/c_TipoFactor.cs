namespace LandaNia.Cfdi.v33 {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    public enum c_TipoFactor {
        
        [System.Xml.Serialization.XmlEnumAttribute("Tasa")]
        Tasa,
        
        [System.Xml.Serialization.XmlEnumAttribute("Cuota")]
        Cuota,
        
        [System.Xml.Serialization.XmlEnumAttribute("Exento")]
        Exento,
    }
}
