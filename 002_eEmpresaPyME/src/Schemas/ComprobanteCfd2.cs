namespace Schemas
{
    // Clases del Comprobante CFD 2 (http://www.sat.gob.mx/cfd/2) que App.cs nombra y no contiene.

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/2")]
    public class ComprobanteReceptor 
    {
        
        private string rfcField;
        
        private string nombreField;
        
        private t_Ubicacion domicilioField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string rfc {
            get
            {
                return rfcField;
            }
            set => rfcField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string nombre {
            get
            {
                return nombreField;
            }
            set => nombreField = value;
        }
        
        public t_Ubicacion Domicilio {
            get
            {
                return domicilioField;
            }
            set => domicilioField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/2")]
    public class ComprobanteEmisorRegimenFiscal 
    {
        
        private string regimenField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string Regimen {
            get
            {
                return regimenField;
            }
            set => regimenField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/2")]
    public class ComprobanteImpuestosRetencionesRetencion 
    {
        
        private string impuestoField;
        
        private decimal importeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string impuesto {
            get
            {
                return impuestoField;
            }
            set => impuestoField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public decimal importe {
            get
            {
                return importeField;
            }
            set => importeField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/2")]
    public class ComprobanteConceptosConceptoCuentaPredial 
    {
        
        private string numeroField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="")]
        public string numero {
            get
            {
                return numeroField;
            }
            set => numeroField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/2")]
    public class ComprobanteConceptosConceptoComplementoConcepto 
    {
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get
            {
                return anyField;
            }
            set => anyField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/2")]
    public class ComprobanteComplemento 
    {
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get
            {
                return anyField;
            }
            set => anyField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/2")]
    public class ComprobanteAddenda 
    {
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get
            {
                return anyField;
            }
            set => anyField = value;
        }
    }
}
