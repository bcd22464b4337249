/*
 * Declares the WCF SOAP contract of a remote service and the XML types it exchanges: sending mail
 * with attachments, reading the server clock, querying stamps and distributions, checking licences
 * and modules, registering terminals, and looking up update URLs. Every operation is a synchronous
 * request and reply whose SOAP action is its own name under the contract namespace, and
 * ReplyAction "*" accepts any reply action. FileAttach travels inside mail requests, and
 * StructuralObject and RelatedEnd give derived types a shared way to raise property change
 * notices.
 */
namespace pymeClient.ZalnoZa {

    // Contrato del servicio Default.asmx que usa DefaultSoapClient. Las operaciones llevan el mismo
    // espacio de nombres que los tipos de DrateLinHost.cs (http://tempuri.org/) y se serializan con
    // XmlSerializer, como esos tipos.
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="ZalnoZa.DefaultSoap")]
    public interface DefaultSoap {

        /// <summary>
        /// The caller supplies the SMTP host, the credentials and the SSL flag on every call.
        /// Parameter names become XML element names, so renaming a parameter changes what goes on
        /// the wire. The bool is whatever the service reports, and transport failures surface as
        /// exceptions rather than as false.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendMail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SendMail(string uiddRevendedor, string password, string smtpHost, string smtpUsser, string smtpPassword, bool enabledSsl, string mailRemitente, string nameRemitente, string[] to, bool isCco, string subject, string bodyMail, FileAttach[] attachments);

        /// <summary>
        /// Same mail call without SMTP settings, so the sending account is chosen on the service
        /// side. Attachments still travel as FileAttach elements.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendMailDrateLinNotReply", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SendMailDrateLinNotReply(string uiddRevendedor, string password, string nameRemitente, string[] to, bool isCco, string subject, string bodyMail, FileAttach[] attachments);

        /// <summary>
        /// Returns a tick count rather than a DateTime. Ticks count 100-nanosecond intervals from
        /// DateTime.MinValue, so new DateTime(ticks) rebuilds the server time with no time zone
        /// attached.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDateTimeTicksFromServerCentralDrateLin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        long GetDateTimeTicksFromServerCentralDrateLin();

        /// <summary>
        /// Returns only a count for one RFC, with no detail of where the stamps came from.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTimbresDisponibles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetTimbresDisponibles(string uiddRevendedor, string password, string rfcEmisor);

        /// <summary>
        /// Sends the issuer, the contact data, the serial and the terminal id in one call and gets
        /// back a string. Every argument is positional text, so passing them in the wrong order
        /// produces no compile error.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegistrarDistribucion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string RegistrarDistribucion(string uiddRevendedor, string password, string razonSocialEmisor, string rfcEmisor, string referenciaFiscal, string serial, string uiddTerminal, string contactoName, string contactoApellidos, string contactoMail, string contactTelefonos, string contactDireccion, int tipoDistribucion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDistribucion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetDistribucion(string uiddRevendedor, string password, string rfcEmisor, string serial);

        /// <summary>
        /// IsVigenteKey and GetModulosFromSerial take the same six arguments, so a caller can check
        /// a key and then fetch its modules with the same values.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsVigenteKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsVigenteKey(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, string serial, int distribucion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetModulosFromSerial", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Modulos[] GetModulosFromSerial(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, string serial, int distribucion);

        /// <summary>
        /// The two terminal registration operations take identical hardware and location strings.
        /// They differ only in their SOAP action and in the name of the last version parameter.
        /// Latitude and longitude go as strings, so the caller decides how they are formatted.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegistraTerminal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string RegistraTerminal(string uiddRevendedor, string password, string macAddress, string productmb, string serialNumbermb, string nombreSO, string usuarioPC, string nombrePC, string idProcesador, string serialNumberHD, string serialNumberBios, string serialNumberSO, string keyInstallation, string latitudeInstall, string longitudInstall, string rfcEmpresa, string razonSocial, string lastVersionTelvovia);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegistraTerminalEEmpresa", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string RegistraTerminalEEmpresa(string uiddRevendedor, string password, string macAddress, string productmb, string serialNumbermb, string nombreSO, string usuarioPC, string nombrePC, string idProcesador, string serialNumberHD, string serialNumberBios, string serialNumberSO, string keyInstallation, string latitudeInstall, string longitudInstall, string rfcEmpresa, string razonSocial, string lastVersionEEmpresa);

        /// <summary>
        /// The parameter IdProcesador starts with a capital letter. Element names follow parameter
        /// names, so that casing must stay as it is to match the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsRegistradaTerminal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsRegistradaTerminal(string uiddRevendedor, string password, string rfcEmisor, string IdProcesador, string macAdresses);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AsociarTerminal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool AsociarTerminal(string uiddRevendedor, string password, string uuid, string rfcEmpresa, string razonSocial, string keyInstall);

        /// <summary>
        /// The update URLs come back as one string, and any splitting is left to the caller.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUrlsUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetUrlsUpdate(int keyDistribution);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUrlsRc", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetUrlsRc();
    }

    /// <summary>
    /// XML type nested in mail requests. The Order values fix FileName before Content in the
    /// element sequence. XmlSerializer relies on the implicit public parameterless constructor.
    /// </summary>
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

        /// <summary>
        /// Content is sent as base64 text, which grows the payload by about a third; for example, a
        /// 300 KB file becomes roughly 400 KB on the wire.
        /// </summary>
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

    // Bases de los tipos de DrateLinHost.cs (EntityObject, EntityReference): avisan el cambio de
    // cada propiedad.
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public abstract class StructuralObject : System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // The event is copied into a local before the null check, so a handler removed by
            // another thread between the check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The sender is always this object, and the property name is passed through
                // unchanged, so subscribers match on the exact string the derived type supplies.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same notification code as StructuralObject but a separate base, so each object keeps its own
    /// list of subscribers.
    /// </summary>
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

    /// <summary>
    /// Has no members, so XmlSerializer writes it as an empty element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EntityKey {
    }
}
