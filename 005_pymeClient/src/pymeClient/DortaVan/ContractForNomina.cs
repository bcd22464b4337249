namespace pymeClient.DortaVan {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Licencia))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Modulos))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Envios))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Peticiones))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Licencia : EntityObject {
        
        private long idLicenciaField;
        
        private string llaveField;
        
        private bool isMasterField;
        
        private bool eliminadoField;
        
        private System.Nullable<int> typeDistribucionField;
        
        private System.Nullable<bool> isVigenteField;
        
        private System.Nullable<System.DateTime> dateRegisterField;
        
        private System.Nullable<System.DateTime> dateExpirationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long IdLicencia {
            get {
                return this.idLicenciaField;
            }
            set {
                this.idLicenciaField = value;
                this.RaisePropertyChanged("IdLicencia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Llave {
            get {
                return this.llaveField;
            }
            set {
                this.llaveField = value;
                this.RaisePropertyChanged("Llave");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool IsMaster {
            get {
                return this.isMasterField;
            }
            set {
                this.isMasterField = value;
                this.RaisePropertyChanged("IsMaster");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool Eliminado {
            get {
                return this.eliminadoField;
            }
            set {
                this.eliminadoField = value;
                this.RaisePropertyChanged("Eliminado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<int> TypeDistribucion {
            get {
                return this.typeDistribucionField;
            }
            set {
                this.typeDistribucionField = value;
                this.RaisePropertyChanged("TypeDistribucion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<bool> IsVigente {
            get {
                return this.isVigenteField;
            }
            set {
                this.isVigenteField = value;
                this.RaisePropertyChanged("IsVigente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<System.DateTime> DateRegister {
            get {
                return this.dateRegisterField;
            }
            set {
                this.dateRegisterField = value;
                this.RaisePropertyChanged("DateRegister");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<System.DateTime> DateExpiration {
            get {
                return this.dateExpirationField;
            }
            set {
                this.dateExpirationField = value;
                this.RaisePropertyChanged("DateExpiration");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Envios : EntityObject {
        
        private long idEnvioField;
        
        private System.DateTime fechaEnvioField;
        
        private System.DateTime fechaRecepcionField;
        
        private string rFCEmisorField;
        
        private string razonSocialEmisorField;
        
        private bool isDownloadedField;
        
        private string loginEnvioField;
        
        private string loginRecibioField;
        
        private int envioTypeField;
        
        private bool isEliminadoField;
        
        private string pathFileSendField;
        
        private string nameFileSendField;
        
        private int noRecibosField;
        
        private bool isCanceladoField;
        
        private System.Nullable<System.DateTime> fechaCancelacionField;
        
        private string nombreEnvioField;
        
        private string nombreRecibioField;
        
        private string nombreCanceladoField;
        
        private string loginCanceloField;
        
        private System.Nullable<int> noTimbresField;
        
        private System.Nullable<System.DateTime> fechaTimbradoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long IdEnvio {
            get {
                return this.idEnvioField;
            }
            set {
                this.idEnvioField = value;
                this.RaisePropertyChanged("IdEnvio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime FechaEnvio {
            get {
                return this.fechaEnvioField;
            }
            set {
                this.fechaEnvioField = value;
                this.RaisePropertyChanged("FechaEnvio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime FechaRecepcion {
            get {
                return this.fechaRecepcionField;
            }
            set {
                this.fechaRecepcionField = value;
                this.RaisePropertyChanged("FechaRecepcion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string RFCEmisor {
            get {
                return this.rFCEmisorField;
            }
            set {
                this.rFCEmisorField = value;
                this.RaisePropertyChanged("RFCEmisor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string RazonSocialEmisor {
            get {
                return this.razonSocialEmisorField;
            }
            set {
                this.razonSocialEmisorField = value;
                this.RaisePropertyChanged("RazonSocialEmisor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool IsDownloaded {
            get {
                return this.isDownloadedField;
            }
            set {
                this.isDownloadedField = value;
                this.RaisePropertyChanged("IsDownloaded");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string LoginEnvio {
            get {
                return this.loginEnvioField;
            }
            set {
                this.loginEnvioField = value;
                this.RaisePropertyChanged("LoginEnvio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string LoginRecibio {
            get {
                return this.loginRecibioField;
            }
            set {
                this.loginRecibioField = value;
                this.RaisePropertyChanged("LoginRecibio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int EnvioType {
            get {
                return this.envioTypeField;
            }
            set {
                this.envioTypeField = value;
                this.RaisePropertyChanged("EnvioType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool IsEliminado {
            get {
                return this.isEliminadoField;
            }
            set {
                this.isEliminadoField = value;
                this.RaisePropertyChanged("IsEliminado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string PathFileSend {
            get {
                return this.pathFileSendField;
            }
            set {
                this.pathFileSendField = value;
                this.RaisePropertyChanged("PathFileSend");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string NameFileSend {
            get {
                return this.nameFileSendField;
            }
            set {
                this.nameFileSendField = value;
                this.RaisePropertyChanged("NameFileSend");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int NoRecibos {
            get {
                return this.noRecibosField;
            }
            set {
                this.noRecibosField = value;
                this.RaisePropertyChanged("NoRecibos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool IsCancelado {
            get {
                return this.isCanceladoField;
            }
            set {
                this.isCanceladoField = value;
                this.RaisePropertyChanged("IsCancelado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<System.DateTime> FechaCancelacion {
            get {
                return this.fechaCancelacionField;
            }
            set {
                this.fechaCancelacionField = value;
                this.RaisePropertyChanged("FechaCancelacion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string NombreEnvio {
            get {
                return this.nombreEnvioField;
            }
            set {
                this.nombreEnvioField = value;
                this.RaisePropertyChanged("NombreEnvio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string NombreRecibio {
            get {
                return this.nombreRecibioField;
            }
            set {
                this.nombreRecibioField = value;
                this.RaisePropertyChanged("NombreRecibio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string NombreCancelado {
            get {
                return this.nombreCanceladoField;
            }
            set {
                this.nombreCanceladoField = value;
                this.RaisePropertyChanged("NombreCancelado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string LoginCancelo {
            get {
                return this.loginCanceloField;
            }
            set {
                this.loginCanceloField = value;
                this.RaisePropertyChanged("LoginCancelo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<int> NoTimbres {
            get {
                return this.noTimbresField;
            }
            set {
                this.noTimbresField = value;
                this.RaisePropertyChanged("NoTimbres");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public System.Nullable<System.DateTime> FechaTimbrado {
            get {
                return this.fechaTimbradoField;
            }
            set {
                this.fechaTimbradoField = value;
                this.RaisePropertyChanged("FechaTimbrado");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Peticiones : EntityObject {
        
        private long idPeticionField;
        
        private System.DateTime fechaPeticionField;
        
        private string rFCEmpresaField;
        
        private string razonSocialField;
        
        private bool isEliminadoField;
        
        private string identificadorSistemaField;
        
        private System.Nullable<long> rangoField;
        
        private System.Nullable<long> claveSucursalField;
        
        private string descripcionSucursalField;
        
        private string telefonosField;
        
        private string correosField;
        
        private System.Nullable<long> usuarioCerroField;
        
        private string loginUsuarioCerroField;
        
        private System.Nullable<bool> isCerradoField;
        
        private System.Nullable<System.DateTime> fechaCierreField;
        
        private System.Nullable<bool> isCanceladaField;
        
        private string descripcionField;
        
        private System.Nullable<int> numeroTimbresField;
        
        private string claveProductoField;
        
        private string descripcionProductoField;
        
        private System.Nullable<decimal> precioProductoField;
        
        private string referenciaBancariaField;
        
        private System.Nullable<System.DateTime> fechaCancelacionField;
        
        private EntityReferenceOfRangos rangosReferenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long IdPeticion {
            get {
                return this.idPeticionField;
            }
            set {
                this.idPeticionField = value;
                this.RaisePropertyChanged("IdPeticion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime FechaPeticion {
            get {
                return this.fechaPeticionField;
            }
            set {
                this.fechaPeticionField = value;
                this.RaisePropertyChanged("FechaPeticion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string RFCEmpresa {
            get {
                return this.rFCEmpresaField;
            }
            set {
                this.rFCEmpresaField = value;
                this.RaisePropertyChanged("RFCEmpresa");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string RazonSocial {
            get {
                return this.razonSocialField;
            }
            set {
                this.razonSocialField = value;
                this.RaisePropertyChanged("RazonSocial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IsEliminado {
            get {
                return this.isEliminadoField;
            }
            set {
                this.isEliminadoField = value;
                this.RaisePropertyChanged("IsEliminado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string IdentificadorSistema {
            get {
                return this.identificadorSistemaField;
            }
            set {
                this.identificadorSistemaField = value;
                this.RaisePropertyChanged("IdentificadorSistema");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<long> Rango {
            get {
                return this.rangoField;
            }
            set {
                this.rangoField = value;
                this.RaisePropertyChanged("Rango");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<long> ClaveSucursal {
            get {
                return this.claveSucursalField;
            }
            set {
                this.claveSucursalField = value;
                this.RaisePropertyChanged("ClaveSucursal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string DescripcionSucursal {
            get {
                return this.descripcionSucursalField;
            }
            set {
                this.descripcionSucursalField = value;
                this.RaisePropertyChanged("DescripcionSucursal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Telefonos {
            get {
                return this.telefonosField;
            }
            set {
                this.telefonosField = value;
                this.RaisePropertyChanged("Telefonos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Correos {
            get {
                return this.correosField;
            }
            set {
                this.correosField = value;
                this.RaisePropertyChanged("Correos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<long> UsuarioCerro {
            get {
                return this.usuarioCerroField;
            }
            set {
                this.usuarioCerroField = value;
                this.RaisePropertyChanged("UsuarioCerro");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string LoginUsuarioCerro {
            get {
                return this.loginUsuarioCerroField;
            }
            set {
                this.loginUsuarioCerroField = value;
                this.RaisePropertyChanged("LoginUsuarioCerro");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<bool> IsCerrado {
            get {
                return this.isCerradoField;
            }
            set {
                this.isCerradoField = value;
                this.RaisePropertyChanged("IsCerrado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<System.DateTime> FechaCierre {
            get {
                return this.fechaCierreField;
            }
            set {
                this.fechaCierreField = value;
                this.RaisePropertyChanged("FechaCierre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<bool> IsCancelada {
            get {
                return this.isCanceladaField;
            }
            set {
                this.isCanceladaField = value;
                this.RaisePropertyChanged("IsCancelada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
                this.RaisePropertyChanged("Descripcion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public System.Nullable<int> NumeroTimbres {
            get {
                return this.numeroTimbresField;
            }
            set {
                this.numeroTimbresField = value;
                this.RaisePropertyChanged("NumeroTimbres");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string ClaveProducto {
            get {
                return this.claveProductoField;
            }
            set {
                this.claveProductoField = value;
                this.RaisePropertyChanged("ClaveProducto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string DescripcionProducto {
            get {
                return this.descripcionProductoField;
            }
            set {
                this.descripcionProductoField = value;
                this.RaisePropertyChanged("DescripcionProducto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public System.Nullable<decimal> PrecioProducto {
            get {
                return this.precioProductoField;
            }
            set {
                this.precioProductoField = value;
                this.RaisePropertyChanged("PrecioProducto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string ReferenciaBancaria {
            get {
                return this.referenciaBancariaField;
            }
            set {
                this.referenciaBancariaField = value;
                this.RaisePropertyChanged("ReferenciaBancaria");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public System.Nullable<System.DateTime> FechaCancelacion {
            get {
                return this.fechaCancelacionField;
            }
            set {
                this.fechaCancelacionField = value;
                this.RaisePropertyChanged("FechaCancelacion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public EntityReferenceOfRangos RangosReference {
            get {
                return this.rangosReferenceField;
            }
            set {
                this.rangosReferenceField = value;
                this.RaisePropertyChanged("RangosReference");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GuardaNominaSinSellado", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GuardaNominaSinSelladoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string uiddRevendedor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string rfcEmisor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string razonSocialEmisor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string loginEnvio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public System.DateTime fechaEnvio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string nombreEnvio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public int numeroRecibos;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] byteFile;
        
        public GuardaNominaSinSelladoRequest() {
        }
        
        public GuardaNominaSinSelladoRequest(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, string loginEnvio, System.DateTime fechaEnvio, string nombreEnvio, int numeroRecibos, string fileName, byte[] byteFile) {
            this.uiddRevendedor = uiddRevendedor;
            this.password = password;
            this.rfcEmisor = rfcEmisor;
            this.razonSocialEmisor = razonSocialEmisor;
            this.loginEnvio = loginEnvio;
            this.fechaEnvio = fechaEnvio;
            this.nombreEnvio = nombreEnvio;
            this.numeroRecibos = numeroRecibos;
            this.fileName = fileName;
            this.byteFile = byteFile;
        }
    }
}
