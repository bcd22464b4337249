namespace Schemas.CFDI.Version12 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public enum NominaReceptorSindicalizado {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Sí")]
        Sí,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("No")]
        No,
    }
}
