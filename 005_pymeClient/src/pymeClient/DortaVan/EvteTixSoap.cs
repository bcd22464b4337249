namespace pymeClient.DortaVan {

    // Contrato del servicio EvteTix (licencias, peticiones de timbres, envíos de nómina) que usa
    // EvteTixSoapClient (REFERENCE.cs), con los mensajes que sus operaciones envuelven. Los tipos
    // llevan el espacio de nombres http://tempuri.org/ y se serializan con XmlSerializer, como los de
    // ContractForNomina.cs.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="DortaVan.EvteTixSoap")]
    public interface EvteTixSoap {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveBackUpFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SaveBackUpFileResponse SaveBackUpFile(SaveBackUpFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GuardaNominaSinSellado", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GuardaNominaSinSelladoResponse GuardaNominaSinSellado(GuardaNominaSinSelladoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEnvioForSign", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetEnvioForSignResponse GetEnvioForSign(GetEnvioForSignRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelaEnvioSign", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CancelaEnvioSignResponse CancelaEnvioSign(CancelaEnvioSignRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SyncControlActivo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SyncControlActivoResponse SyncControlActivo(SyncControlActivoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegistrarOrdenSeguimiento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RegistrarOrdenSeguimientoResponse RegistrarOrdenSeguimiento(RegistrarOrdenSeguimientoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegistrarCopiaTelvovia", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int RegistrarCopiaTelvovia(string uiddRevendedor, string password, string razonSocialEmisor, string rfcEmisor, string referenciaFiscal, string licencia, string uiddTerminal, string contactoName, string contactoApellidos, string contactoMail, string contactTelefonos, string contactDireccion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDistribucionTelvovia", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetDistribucionTelvovia(string uiddRevendedor, string password, string rfcEmisor, string licencia);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendMailToCustomer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SendMailToCustomer(string uiddRevendedor, string password, string smtpHost, string smtpUsser, string smtpPassword, bool enabledSSL, string mailRemitente, string nameRemitente, string[] to, bool IsCCO, string subject, string bodyMail, FileAttach[] attachments);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendMailToCustomerTelvovia", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SendMailToCustomerTelvovia(string uiddRevendedor, string password, string[] to, bool IsCCO, string subject, string bodyMail, FileAttach[] attachments);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegistrarRangoFolios", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool RegistrarRangoFolios(string uiddRevendedor, string password, string uiddRango, string rfcEmisor, string razonSocialEmisor);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegistrarPeticionTimbres", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Peticiones RegistrarPeticionTimbres(string uiddRevendedor, string password, Peticiones peticion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SeguirPeticion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SeguirPeticion(string uiddRevendedor, string password, long usuarioAtendio, string loginUsuario, long idPeticion, string observaciones, string referenciaBancaria);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelarPeticion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CancelarPeticion(string uiddRevendedor, string password, long idPeticion, string observaciones);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CerrarPeticion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CerrarPeticion(string uiddRevendedor, string password, long idPeticion, string observaciones);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegistrarReferencia", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool RegistrarReferencia(string uiddRevendedor, string password, long idPeticion, string observaciones, string referenciaBancaria);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegistrarSeguimiento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool RegistrarSeguimiento(string uiddRevendedor, string password, long idPeticion, string observaciones);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFoliosDisponibles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetFoliosDisponibles(string uiddRevendedor, string password, string rfcEmisor);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPeticionesNoAtendidasPaging", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Peticiones[] GetPeticionesNoAtendidasPaging(string uiddRevendedor, string password, int pageIndex, int pageSize);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPeticionesNoAtendidasPagingCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetPeticionesNoAtendidasPagingCount(string uiddRevendedor, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPeticionesPaging", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Peticiones[] GetPeticionesPaging(string uiddRevendedor, string password, System.DateTime periodoInicial, System.DateTime periodoFinal, int pageIndex, int pageSize);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPeticionesPagingCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetPeticionesPagingCount(string uiddRevendedor, string password, System.DateTime periodoInicial, System.DateTime periodoFinal);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPeticionesByUsuarioAtendioPaging", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Peticiones[] GetPeticionesByUsuarioAtendioPaging(string uiddRevendedor, string password, long usuarioAtendio, string loginUsuario, System.DateTime periodoInicial, System.DateTime periodoFinal, int pageIndex, int pageSize);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPeticionesByUsuarioAtendioPagingCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetPeticionesByUsuarioAtendioPagingCount(string uiddRevendedor, string password, long usuarioAtendio, string loginUsuario, System.DateTime periodoInicial, System.DateTime periodoFinal);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPeticionesByReferenciaPaging", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Peticiones[] GetPeticionesByReferenciaPaging(string uiddRevendedor, string password, int pageIndex, int pageSize, string referencia);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPeticionesByReferenciaPagingCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetPeticionesByReferenciaPagingCount(string uiddRevendedor, string password, string referencia);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPeticionesByRazonSocialPaging", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Peticiones[] GetPeticionesByRazonSocialPaging(string uiddRevendedor, string password, int pageIndex, int pageSize, string razonSocial);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPeticionesByRazonSocialPagingCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetPeticionesByRazonSocialPagingCount(string uiddRevendedor, string password, string razonSocial);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPeticionesByRFCPaging", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Peticiones[] GetPeticionesByRFCPaging(string uiddRevendedor, string password, int pageIndex, int pageSize, string rfc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPeticionesByRFCPagingCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetPeticionesByRFCPagingCount(string uiddRevendedor, string password, string rfc);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEnviosMasRecientes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Envios[] GetEnviosMasRecientes(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CierraEnvio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CierraEnvio(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, System.DateTime fechaRecepcion, string loginRecibio, string nombreRecibio, int noTimbres);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsVigenteKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsVigenteKey(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, string licencia);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDateExpiresKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        long GetDateExpiresKey(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, string licencia);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLicenciaDescripcion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Licencia GetLicenciaDescripcion(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, string licencia, int distribucion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetModulosDescripcion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Modulos[] GetModulosDescripcion(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, string licencia, int distribucion);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveBackUpFile", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SaveBackUpFileRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string uiddRevendedor;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string rfcEmisor;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string licencia;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public TypeBackupFile typeBackup;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string fileName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] byteFile;

        public SaveBackUpFileRequest() {
        }

        public SaveBackUpFileRequest(string uiddRevendedor, string password, string rfcEmisor, string licencia, TypeBackupFile typeBackup, string fileName, byte[] byteFile) {
            this.uiddRevendedor = uiddRevendedor;
            this.password = password;
            this.rfcEmisor = rfcEmisor;
            this.licencia = licencia;
            this.typeBackup = typeBackup;
            this.fileName = fileName;
            this.byteFile = byteFile;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveBackUpFileResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SaveBackUpFileResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SaveBackUpFileResult;

        public SaveBackUpFileResponse() {
        }

        public SaveBackUpFileResponse(bool SaveBackUpFileResult) {
            this.SaveBackUpFileResult = SaveBackUpFileResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GuardaNominaSinSelladoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GuardaNominaSinSelladoResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> GuardaNominaSinSelladoResult;

        public GuardaNominaSinSelladoResponse() {
        }

        public GuardaNominaSinSelladoResponse(System.Nullable<System.DateTime> GuardaNominaSinSelladoResult) {
            this.GuardaNominaSinSelladoResult = GuardaNominaSinSelladoResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEnvioForSign", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetEnvioForSignRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string uiddRevendedor;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string rfcEmisor;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string razonSocialEmisor;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public System.DateTime fechaRecepcion;

        public GetEnvioForSignRequest() {
        }

        public GetEnvioForSignRequest(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, System.DateTime fechaRecepcion) {
            this.uiddRevendedor = uiddRevendedor;
            this.password = password;
            this.rfcEmisor = rfcEmisor;
            this.razonSocialEmisor = razonSocialEmisor;
            this.fechaRecepcion = fechaRecepcion;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEnvioForSignResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetEnvioForSignResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetEnvioForSignResult;

        public GetEnvioForSignResponse() {
        }

        public GetEnvioForSignResponse(byte[] GetEnvioForSignResult) {
            this.GetEnvioForSignResult = GetEnvioForSignResult;
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class FileAttach {

        private string fileNameField;

        private byte[] contentField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
    }

    // Bases de los tipos de ContractForNomina.cs y EntityReference.cs (EntityObject, EntityReference):
    // avisan el cambio de cada propiedad.
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class StructuralObject : System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class RelatedEnd : System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EntityKey {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EntityReferenceOfLicencia : EntityReference {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EntityReferenceOfRangos : EntityReference {
    }
}
