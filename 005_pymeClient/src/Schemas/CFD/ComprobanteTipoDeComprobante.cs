namespace Schemas.CFD {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/cfd/2")]
    public enum ComprobanteTipoDeComprobante {
        
        /// <remarks/>
        ingreso,
        
        /// <remarks/>
        egreso,
        
        /// <remarks/>
        traslado,
    }
}
