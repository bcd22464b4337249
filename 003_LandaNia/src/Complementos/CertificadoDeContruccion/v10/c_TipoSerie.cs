namespace LandaNia.Complementos.CertificadoDeContruccion.v10 {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/certificadodestruccion")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    public enum c_TipoSerie {
        
        [System.Xml.Serialization.XmlEnumAttribute("SERIE A")]
        SERIEA,
        
        [System.Xml.Serialization.XmlEnumAttribute("SERIE B")]
        SERIEB,
        
        [System.Xml.Serialization.XmlEnumAttribute("SERIE C")]
        SERIEC,
        
        [System.Xml.Serialization.XmlEnumAttribute("SERIE D")]
        SERIED,
        
        [System.Xml.Serialization.XmlEnumAttribute("SERIE E")]
        SERIEE,
    }
}
