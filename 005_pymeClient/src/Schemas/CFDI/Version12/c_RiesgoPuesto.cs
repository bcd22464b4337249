namespace Schemas.CFDI.Version12 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_RiesgoPuesto {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        [System.ComponentModel.DescriptionAttribute("1 -> Clase I")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        [System.ComponentModel.DescriptionAttribute("2 -> Clase II")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        [System.ComponentModel.DescriptionAttribute("3 -> Clase III")]
        Item3,
        
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        [System.ComponentModel.DescriptionAttribute("4 -> Clase IV")]
        Item4,
        
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        [System.ComponentModel.DescriptionAttribute("5 -> Clase V")]
        Item5,
        
        [System.Xml.Serialization.XmlEnumAttribute("99")]
        [System.ComponentModel.DescriptionAttribute("99 -> No Aplica")]
        Item99,
        
        /// <summary>Sin especificar: el valor queda fuera del XML (RiesgoPuestoSpecified en false).</summary>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        _NULL_ = -1,
    }
}
