namespace LandaNia.Cfdi.v33 {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    public enum c_MetodoPago {
        
        [System.ComponentModel.DescriptionAttribute("PUE Pago en una sola exhibición.")]
        [System.Xml.Serialization.XmlEnumAttribute("PUE")]
        PUE,
        
        [System.ComponentModel.DescriptionAttribute("PPD Pago en parcialidades o diferido.")]
        [System.Xml.Serialization.XmlEnumAttribute("PPD")]
        PPD,
    }
}
