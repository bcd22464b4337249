namespace Schemas.CFDI.Version12 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_OrigenRecurso {
        
        [System.Xml.Serialization.XmlEnumAttribute("IP")]
        [System.ComponentModel.DescriptionAttribute("Ingresos propios.")]
        IP,
        
        [System.Xml.Serialization.XmlEnumAttribute("IF")]
        [System.ComponentModel.DescriptionAttribute("Ingreso federales.")]
        IF,
        
        [System.Xml.Serialization.XmlEnumAttribute("IM")]
        [System.ComponentModel.DescriptionAttribute("Ingresos mixtos.")]
        IM,
    }
}
