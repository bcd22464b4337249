namespace pymeClient.DortaVan {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="CancelaEnvioSign", WrapperNamespace="http://tempuri.org/")]
    public class CancelaEnvioSignRequest
    {
        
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
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string loginCancelo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string nombreCancelo;
        
        public CancelaEnvioSignRequest() {
        }
        
        public CancelaEnvioSignRequest(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, System.DateTime fechaRecepcion, string loginCancelo, string nombreCancelo) {
            this.uiddRevendedor = uiddRevendedor;
            this.password = password;
            this.rfcEmisor = rfcEmisor;
            this.razonSocialEmisor = razonSocialEmisor;
            this.fechaRecepcion = fechaRecepcion;
            this.loginCancelo = loginCancelo;
            this.nombreCancelo = nombreCancelo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="CancelaEnvioSignResponse", WrapperNamespace="http://tempuri.org/")]
    public class CancelaEnvioSignResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CancelaEnvioSignResult;
        
        public CancelaEnvioSignResponse() {
        }
        
        public CancelaEnvioSignResponse(System.Nullable<System.DateTime> CancelaEnvioSignResult) {
            this.CancelaEnvioSignResult = CancelaEnvioSignResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="SyncControlActivo", WrapperNamespace="http://tempuri.org/")]
    public class SyncControlActivoRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string uiddRevendedor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string rfcEmisor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string razonSocialEmisor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string licencia;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string uiddTerminalClient;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] activoBytes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string loginUsserSync;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string nombreUsserSync;
        
        public SyncControlActivoRequest() {
        }
        
        public SyncControlActivoRequest(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, string licencia, string uiddTerminalClient, byte[] activoBytes, string loginUsserSync, string nombreUsserSync) {
            this.uiddRevendedor = uiddRevendedor;
            this.password = password;
            this.rfcEmisor = rfcEmisor;
            this.razonSocialEmisor = razonSocialEmisor;
            this.licencia = licencia;
            this.uiddTerminalClient = uiddTerminalClient;
            this.activoBytes = activoBytes;
            this.loginUsserSync = loginUsserSync;
            this.nombreUsserSync = nombreUsserSync;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="SyncControlActivoResponse", WrapperNamespace="http://tempuri.org/")]
    public class SyncControlActivoResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long SyncControlActivoResult;
        
        public SyncControlActivoResponse() {
        }
        
        public SyncControlActivoResponse(long SyncControlActivoResult) {
            this.SyncControlActivoResult = SyncControlActivoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="RegistrarOrdenSeguimiento", WrapperNamespace="http://tempuri.org/")]
    public class RegistrarOrdenSeguimientoRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string uiddRevendedor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string rfcEmisor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string razonSocialEmisor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string descripcionOrden;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string identificadorSistema;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public TypeSeguimiento tipoSeguimiento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string claveProducto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string descipcionProducto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public decimal precioProducto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public long claveSucursal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
        public string descripcionSucursal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=12)]
        public string correos;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=13)]
        public string loginContactoDetecto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=14)]
        public string telefonos;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=15)]
        public string descripcionSeguimiento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=16)]
        public string contactoDescripcion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=17)]
        public string correoContacto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=18)]
        public string telefonosContacto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=19)]
        public TypeStream tipoStream;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=20)]
        public string nombreStream;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=21)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] streamBytes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=22)]
        public string loginResponsableDRATELIN;
        
        public RegistrarOrdenSeguimientoRequest() {
        }
        
        public RegistrarOrdenSeguimientoRequest(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, string descripcionOrden, string identificadorSistema, TypeSeguimiento tipoSeguimiento, string claveProducto, string descipcionProducto, decimal precioProducto, long claveSucursal, string descripcionSucursal, string correos, string loginContactoDetecto, string telefonos, string descripcionSeguimiento, string contactoDescripcion, string correoContacto, string telefonosContacto, TypeStream tipoStream, string nombreStream, byte[] streamBytes, string loginResponsableDRATELIN) {
            this.uiddRevendedor = uiddRevendedor;
            this.password = password;
            this.rfcEmisor = rfcEmisor;
            this.razonSocialEmisor = razonSocialEmisor;
            this.descripcionOrden = descripcionOrden;
            this.identificadorSistema = identificadorSistema;
            this.tipoSeguimiento = tipoSeguimiento;
            this.claveProducto = claveProducto;
            this.descipcionProducto = descipcionProducto;
            this.precioProducto = precioProducto;
            this.claveSucursal = claveSucursal;
            this.descripcionSucursal = descripcionSucursal;
            this.correos = correos;
            this.loginContactoDetecto = loginContactoDetecto;
            this.telefonos = telefonos;
            this.descripcionSeguimiento = descripcionSeguimiento;
            this.contactoDescripcion = contactoDescripcion;
            this.correoContacto = correoContacto;
            this.telefonosContacto = telefonosContacto;
            this.tipoStream = tipoStream;
            this.nombreStream = nombreStream;
            this.streamBytes = streamBytes;
            this.loginResponsableDRATELIN = loginResponsableDRATELIN;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="RegistrarOrdenSeguimientoResponse", WrapperNamespace="http://tempuri.org/")]
    public class RegistrarOrdenSeguimientoResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool RegistrarOrdenSeguimientoResult;
        
        public RegistrarOrdenSeguimientoResponse() {
        }
        
        public RegistrarOrdenSeguimientoResponse(bool RegistrarOrdenSeguimientoResult) {
            this.RegistrarOrdenSeguimientoResult = RegistrarOrdenSeguimientoResult;
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EvteTixSoapClient : System.ServiceModel.ClientBase<EvteTixSoap>, EvteTixSoap {
        public EvteTixSoapClient() {
        }

        public EvteTixSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public EvteTixSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public EvteTixSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public EvteTixSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public int RegistrarCopiaTelvovia(string uiddRevendedor, string password, string razonSocialEmisor, string rfcEmisor, string referenciaFiscal, string licencia, string uiddTerminal, string contactoName, string contactoApellidos, string contactoMail, string contactTelefonos, string contactDireccion) {
            return base.Channel.RegistrarCopiaTelvovia(uiddRevendedor, password, razonSocialEmisor, rfcEmisor, referenciaFiscal, licencia, uiddTerminal, contactoName, contactoApellidos, contactoMail, contactTelefonos, contactDireccion);
        }

        public int GetDistribucionTelvovia(string uiddRevendedor, string password, string rfcEmisor, string licencia) {
            return base.Channel.GetDistribucionTelvovia(uiddRevendedor, password, rfcEmisor, licencia);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveBackUpFileResponse EvteTixSoap.SaveBackUpFile(SaveBackUpFileRequest request) {
            return base.Channel.SaveBackUpFile(request);
        }

        public bool SaveBackUpFile(string uiddRevendedor, string password, string rfcEmisor, string licencia, TypeBackupFile typeBackup, string fileName, byte[] byteFile) {
            SaveBackUpFileRequest inValue = new SaveBackUpFileRequest();
            inValue.uiddRevendedor = uiddRevendedor;
            inValue.password = password;
            inValue.rfcEmisor = rfcEmisor;
            inValue.licencia = licencia;
            inValue.typeBackup = typeBackup;
            inValue.fileName = fileName;
            inValue.byteFile = byteFile;
            SaveBackUpFileResponse retVal = ((EvteTixSoap)(this)).SaveBackUpFile(inValue);
            return retVal.SaveBackUpFileResult;
        }

        public bool SendMailToCustomer(string uiddRevendedor, string password, string smtpHost, string smtpUsser, string smtpPassword, bool enabledSSL, string mailRemitente, string nameRemitente, string[] to, bool IsCCO, string subject, string bodyMail, FileAttach[] attachments) {
            return base.Channel.SendMailToCustomer(uiddRevendedor, password, smtpHost, smtpUsser, smtpPassword, enabledSSL, mailRemitente, nameRemitente, to, IsCCO, subject, bodyMail, attachments);
        }

        public bool SendMailToCustomerTelvovia(string uiddRevendedor, string password, string[] to, bool IsCCO, string subject, string bodyMail, FileAttach[] attachments) {
            return base.Channel.SendMailToCustomerTelvovia(uiddRevendedor, password, to, IsCCO, subject, bodyMail, attachments);
        }

        public bool RegistrarRangoFolios(string uiddRevendedor, string password, string uiddRango, string rfcEmisor, string razonSocialEmisor) {
            return base.Channel.RegistrarRangoFolios(uiddRevendedor, password, uiddRango, rfcEmisor, razonSocialEmisor);
        }

        public Peticiones RegistrarPeticionTimbres(string uiddRevendedor, string password, Peticiones peticion) {
            return base.Channel.RegistrarPeticionTimbres(uiddRevendedor, password, peticion);
        }

        public bool SeguirPeticion(string uiddRevendedor, string password, long usuarioAtendio, string loginUsuario, long idPeticion, string observaciones, string referenciaBancaria) {
            return base.Channel.SeguirPeticion(uiddRevendedor, password, usuarioAtendio, loginUsuario, idPeticion, observaciones, referenciaBancaria);
        }

        public bool CancelarPeticion(string uiddRevendedor, string password, long idPeticion, string observaciones) {
            return base.Channel.CancelarPeticion(uiddRevendedor, password, idPeticion, observaciones);
        }

        public bool CerrarPeticion(string uiddRevendedor, string password, long idPeticion, string observaciones) {
            return base.Channel.CerrarPeticion(uiddRevendedor, password, idPeticion, observaciones);
        }

        public bool RegistrarReferencia(string uiddRevendedor, string password, long idPeticion, string observaciones, string referenciaBancaria) {
            return base.Channel.RegistrarReferencia(uiddRevendedor, password, idPeticion, observaciones, referenciaBancaria);
        }

        public bool RegistrarSeguimiento(string uiddRevendedor, string password, long idPeticion, string observaciones) {
            return base.Channel.RegistrarSeguimiento(uiddRevendedor, password, idPeticion, observaciones);
        }

        public int GetFoliosDisponibles(string uiddRevendedor, string password, string rfcEmisor) {
            return base.Channel.GetFoliosDisponibles(uiddRevendedor, password, rfcEmisor);
        }

        public Peticiones[] GetPeticionesNoAtendidasPaging(string uiddRevendedor, string password, int pageIndex, int pageSize) {
            return base.Channel.GetPeticionesNoAtendidasPaging(uiddRevendedor, password, pageIndex, pageSize);
        }

        public int GetPeticionesNoAtendidasPagingCount(string uiddRevendedor, string password) {
            return base.Channel.GetPeticionesNoAtendidasPagingCount(uiddRevendedor, password);
        }

        public Peticiones[] GetPeticionesPaging(string uiddRevendedor, string password, System.DateTime periodoInicial, System.DateTime periodoFinal, int pageIndex, int pageSize) {
            return base.Channel.GetPeticionesPaging(uiddRevendedor, password, periodoInicial, periodoFinal, pageIndex, pageSize);
        }

        public int GetPeticionesPagingCount(string uiddRevendedor, string password, System.DateTime periodoInicial, System.DateTime periodoFinal) {
            return base.Channel.GetPeticionesPagingCount(uiddRevendedor, password, periodoInicial, periodoFinal);
        }

        public Peticiones[] GetPeticionesByUsuarioAtendioPaging(string uiddRevendedor, string password, long usuarioAtendio, string loginUsuario, System.DateTime periodoInicial, System.DateTime periodoFinal, int pageIndex, int pageSize) {
            return base.Channel.GetPeticionesByUsuarioAtendioPaging(uiddRevendedor, password, usuarioAtendio, loginUsuario, periodoInicial, periodoFinal, pageIndex, pageSize);
        }

        public int GetPeticionesByUsuarioAtendioPagingCount(string uiddRevendedor, string password, long usuarioAtendio, string loginUsuario, System.DateTime periodoInicial, System.DateTime periodoFinal) {
            return base.Channel.GetPeticionesByUsuarioAtendioPagingCount(uiddRevendedor, password, usuarioAtendio, loginUsuario, periodoInicial, periodoFinal);
        }

        public Peticiones[] GetPeticionesByReferenciaPaging(string uiddRevendedor, string password, int pageIndex, int pageSize, string referencia) {
            return base.Channel.GetPeticionesByReferenciaPaging(uiddRevendedor, password, pageIndex, pageSize, referencia);
        }

        public int GetPeticionesByReferenciaPagingCount(string uiddRevendedor, string password, string referencia) {
            return base.Channel.GetPeticionesByReferenciaPagingCount(uiddRevendedor, password, referencia);
        }

        public Peticiones[] GetPeticionesByRazonSocialPaging(string uiddRevendedor, string password, int pageIndex, int pageSize, string razonSocial) {
            return base.Channel.GetPeticionesByRazonSocialPaging(uiddRevendedor, password, pageIndex, pageSize, razonSocial);
        }

        public int GetPeticionesByRazonSocialPagingCount(string uiddRevendedor, string password, string razonSocial) {
            return base.Channel.GetPeticionesByRazonSocialPagingCount(uiddRevendedor, password, razonSocial);
        }

        public Peticiones[] GetPeticionesByRFCPaging(string uiddRevendedor, string password, int pageIndex, int pageSize, string rfc) {
            return base.Channel.GetPeticionesByRFCPaging(uiddRevendedor, password, pageIndex, pageSize, rfc);
        }

        public int GetPeticionesByRFCPagingCount(string uiddRevendedor, string password, string rfc) {
            return base.Channel.GetPeticionesByRFCPagingCount(uiddRevendedor, password, rfc);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GuardaNominaSinSelladoResponse EvteTixSoap.GuardaNominaSinSellado(GuardaNominaSinSelladoRequest request) {
            return base.Channel.GuardaNominaSinSellado(request);
        }

        public System.Nullable<System.DateTime> GuardaNominaSinSellado(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, string loginEnvio, System.DateTime fechaEnvio, string nombreEnvio, int numeroRecibos, string fileName, byte[] byteFile) {
            GuardaNominaSinSelladoRequest inValue = new GuardaNominaSinSelladoRequest();
            inValue.uiddRevendedor = uiddRevendedor;
            inValue.password = password;
            inValue.rfcEmisor = rfcEmisor;
            inValue.razonSocialEmisor = razonSocialEmisor;
            inValue.loginEnvio = loginEnvio;
            inValue.fechaEnvio = fechaEnvio;
            inValue.nombreEnvio = nombreEnvio;
            inValue.numeroRecibos = numeroRecibos;
            inValue.fileName = fileName;
            inValue.byteFile = byteFile;
            GuardaNominaSinSelladoResponse retVal = ((EvteTixSoap)(this)).GuardaNominaSinSellado(inValue);
            return retVal.GuardaNominaSinSelladoResult;
        }

        public Envios[] GetEnviosMasRecientes(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor) {
            return base.Channel.GetEnviosMasRecientes(uiddRevendedor, password, rfcEmisor, razonSocialEmisor);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEnvioForSignResponse EvteTixSoap.GetEnvioForSign(GetEnvioForSignRequest request) {
            return base.Channel.GetEnvioForSign(request);
        }

        public byte[] GetEnvioForSign(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, System.DateTime fechaRecepcion) {
            GetEnvioForSignRequest inValue = new GetEnvioForSignRequest();
            inValue.uiddRevendedor = uiddRevendedor;
            inValue.password = password;
            inValue.rfcEmisor = rfcEmisor;
            inValue.razonSocialEmisor = razonSocialEmisor;
            inValue.fechaRecepcion = fechaRecepcion;
            GetEnvioForSignResponse retVal = ((EvteTixSoap)(this)).GetEnvioForSign(inValue);
            return retVal.GetEnvioForSignResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        CancelaEnvioSignResponse EvteTixSoap.CancelaEnvioSign(CancelaEnvioSignRequest request) {
            return base.Channel.CancelaEnvioSign(request);
        }

        public System.Nullable<System.DateTime> CancelaEnvioSign(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, System.DateTime fechaRecepcion, string loginCancelo, string nombreCancelo) {
            CancelaEnvioSignRequest inValue = new CancelaEnvioSignRequest();
            inValue.uiddRevendedor = uiddRevendedor;
            inValue.password = password;
            inValue.rfcEmisor = rfcEmisor;
            inValue.razonSocialEmisor = razonSocialEmisor;
            inValue.fechaRecepcion = fechaRecepcion;
            inValue.loginCancelo = loginCancelo;
            inValue.nombreCancelo = nombreCancelo;
            CancelaEnvioSignResponse retVal = ((EvteTixSoap)(this)).CancelaEnvioSign(inValue);
            return retVal.CancelaEnvioSignResult;
        }

        public bool CierraEnvio(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, System.DateTime fechaRecepcion, string loginRecibio, string nombreRecibio, int noTimbres) {
            return base.Channel.CierraEnvio(uiddRevendedor, password, rfcEmisor, razonSocialEmisor, fechaRecepcion, loginRecibio, nombreRecibio, noTimbres);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SyncControlActivoResponse EvteTixSoap.SyncControlActivo(SyncControlActivoRequest request) {
            return base.Channel.SyncControlActivo(request);
        }

        public long SyncControlActivo(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, string licencia, string uiddTerminalClient, byte[] activoBytes, string loginUsserSync, string nombreUsserSync) {
            SyncControlActivoRequest inValue = new SyncControlActivoRequest();
            inValue.uiddRevendedor = uiddRevendedor;
            inValue.password = password;
            inValue.rfcEmisor = rfcEmisor;
            inValue.razonSocialEmisor = razonSocialEmisor;
            inValue.licencia = licencia;
            inValue.uiddTerminalClient = uiddTerminalClient;
            inValue.activoBytes = activoBytes;
            inValue.loginUsserSync = loginUsserSync;
            inValue.nombreUsserSync = nombreUsserSync;
            SyncControlActivoResponse retVal = ((EvteTixSoap)(this)).SyncControlActivo(inValue);
            return retVal.SyncControlActivoResult;
        }

        public bool IsVigenteKey(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, string licencia) {
            return base.Channel.IsVigenteKey(uiddRevendedor, password, rfcEmisor, razonSocialEmisor, licencia);
        }

        public long GetDateExpiresKey(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, string licencia) {
            return base.Channel.GetDateExpiresKey(uiddRevendedor, password, rfcEmisor, razonSocialEmisor, licencia);
        }

        public Licencia GetLicenciaDescripcion(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, string licencia, int distribucion) {
            return base.Channel.GetLicenciaDescripcion(uiddRevendedor, password, rfcEmisor, razonSocialEmisor, licencia, distribucion);
        }

        public Modulos[] GetModulosDescripcion(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, string licencia, int distribucion) {
            return base.Channel.GetModulosDescripcion(uiddRevendedor, password, rfcEmisor, razonSocialEmisor, licencia, distribucion);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RegistrarOrdenSeguimientoResponse EvteTixSoap.RegistrarOrdenSeguimiento(RegistrarOrdenSeguimientoRequest request) {
            return base.Channel.RegistrarOrdenSeguimiento(request);
        }

        public bool RegistrarOrdenSeguimiento(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, string descripcionOrden, string identificadorSistema, TypeSeguimiento tipoSeguimiento, string claveProducto, string descipcionProducto, decimal precioProducto, long claveSucursal, string descripcionSucursal, string correos, string loginContactoDetecto, string telefonos, string descripcionSeguimiento, string contactoDescripcion, string correoContacto, string telefonosContacto, TypeStream tipoStream, string nombreStream, byte[] streamBytes, string loginResponsableDRATELIN) {
            RegistrarOrdenSeguimientoRequest inValue = new RegistrarOrdenSeguimientoRequest();
            inValue.uiddRevendedor = uiddRevendedor;
            inValue.password = password;
            inValue.rfcEmisor = rfcEmisor;
            inValue.razonSocialEmisor = razonSocialEmisor;
            inValue.descripcionOrden = descripcionOrden;
            inValue.identificadorSistema = identificadorSistema;
            inValue.tipoSeguimiento = tipoSeguimiento;
            inValue.claveProducto = claveProducto;
            inValue.descipcionProducto = descipcionProducto;
            inValue.precioProducto = precioProducto;
            inValue.claveSucursal = claveSucursal;
            inValue.descripcionSucursal = descripcionSucursal;
            inValue.correos = correos;
            inValue.loginContactoDetecto = loginContactoDetecto;
            inValue.telefonos = telefonos;
            inValue.descripcionSeguimiento = descripcionSeguimiento;
            inValue.contactoDescripcion = contactoDescripcion;
            inValue.correoContacto = correoContacto;
            inValue.telefonosContacto = telefonosContacto;
            inValue.tipoStream = tipoStream;
            inValue.nombreStream = nombreStream;
            inValue.streamBytes = streamBytes;
            inValue.loginResponsableDRATELIN = loginResponsableDRATELIN;
            RegistrarOrdenSeguimientoResponse retVal = ((EvteTixSoap)(this)).RegistrarOrdenSeguimiento(inValue);
            return retVal.RegistrarOrdenSeguimientoResult;
        }
    }
}
