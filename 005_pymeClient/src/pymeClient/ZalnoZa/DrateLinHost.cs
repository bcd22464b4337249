namespace pymeClient.ZalnoZa {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityReferenceOfLicencia))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class EntityReference : RelatedEnd {
        
        private EntityKey entityKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EntityKey EntityKey {
            get {
                return this.entityKeyField;
            }
            set {
                this.entityKeyField = value;
                this.RaisePropertyChanged("EntityKey");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EntityReferenceOfLicencia : EntityReference {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Modulos))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class EntityObject : StructuralObject {
        
        private EntityKey entityKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EntityKey EntityKey {
            get {
                return this.entityKeyField;
            }
            set {
                this.entityKeyField = value;
                this.RaisePropertyChanged("EntityKey");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Modulos : EntityObject {
        
        private long idModuloField;
        
        private long licenciaField;
        
        private int tipoField;
        
        private string tipoStringField;
        
        private System.DateTime dateRegisterField;
        
        private System.DateTime dateExpirationField;
        
        private bool isEnabledField;
        
        private bool isEliminadoField;
        
        private string loginUpdateField;
        
        private string timeLineDescriptionField;
        
        private string rFCField;
        
        private string razonSocialField;
        
        private string licenciaEEmpresaField;
        
        private EntityReferenceOfLicencia licencia1ReferenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long IdModulo {
            get {
                return this.idModuloField;
            }
            set {
                this.idModuloField = value;
                this.RaisePropertyChanged("IdModulo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long Licencia {
            get {
                return this.licenciaField;
            }
            set {
                this.licenciaField = value;
                this.RaisePropertyChanged("Licencia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
                this.RaisePropertyChanged("Tipo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TipoString {
            get {
                return this.tipoStringField;
            }
            set {
                this.tipoStringField = value;
                this.RaisePropertyChanged("TipoString");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime DateRegister {
            get {
                return this.dateRegisterField;
            }
            set {
                this.dateRegisterField = value;
                this.RaisePropertyChanged("DateRegister");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime DateExpiration {
            get {
                return this.dateExpirationField;
            }
            set {
                this.dateExpirationField = value;
                this.RaisePropertyChanged("DateExpiration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool IsEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
                this.RaisePropertyChanged("IsEnabled");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool IsEliminado {
            get {
                return this.isEliminadoField;
            }
            set {
                this.isEliminadoField = value;
                this.RaisePropertyChanged("IsEliminado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string LoginUpdate {
            get {
                return this.loginUpdateField;
            }
            set {
                this.loginUpdateField = value;
                this.RaisePropertyChanged("LoginUpdate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string TimeLineDescription {
            get {
                return this.timeLineDescriptionField;
            }
            set {
                this.timeLineDescriptionField = value;
                this.RaisePropertyChanged("TimeLineDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string RFC {
            get {
                return this.rFCField;
            }
            set {
                this.rFCField = value;
                this.RaisePropertyChanged("RFC");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string RazonSocial {
            get {
                return this.razonSocialField;
            }
            set {
                this.razonSocialField = value;
                this.RaisePropertyChanged("RazonSocial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string LicenciaEEmpresa {
            get {
                return this.licenciaEEmpresaField;
            }
            set {
                this.licenciaEEmpresaField = value;
                this.RaisePropertyChanged("LicenciaEEmpresa");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public EntityReferenceOfLicencia Licencia1Reference {
            get {
                return this.licencia1ReferenceField;
            }
            set {
                this.licencia1ReferenceField = value;
                this.RaisePropertyChanged("Licencia1Reference");
            }
        }
    }
}
