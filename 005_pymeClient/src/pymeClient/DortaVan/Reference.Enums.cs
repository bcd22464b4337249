namespace pymeClient.DortaVan {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum TypeBackupFile {
        
        Configuracion,
        
        SQL_BackUp,
        
        CFDi,
        
        Nomina_SinSellar,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum TypeSeguimiento {
        
        Timbres,
        
        Soporte,
        
        Licencia,
        
        Renovacion,
        
        Cotizacion,
        
        Ventas,
        
        Facturacion,
        
        Bug,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum TypeStream {
        
        Indefinido,
        
        Imagen,
        
        Comprobante,
        
        Representacion_Impresa,
        
        Manifiesto,
        
        Respaldo,
    }
}
