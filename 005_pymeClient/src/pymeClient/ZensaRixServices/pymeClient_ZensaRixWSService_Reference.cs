namespace pymeClient.ZensaRixServices {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CancelaCfdiRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string uiddRevendedor;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string password;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string rfcEmisor;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string razonSocialEmisor;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string uuidCfdi;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public byte[] csd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public byte[] csdKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string csdPassword;
        
        public CancelaCfdiRequestBody() {
        }
        
        public CancelaCfdiRequestBody(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, string uuidCfdi, byte[] csd, byte[] csdKey, string csdPassword) {
            this.uiddRevendedor = uiddRevendedor;
            this.password = password;
            this.rfcEmisor = rfcEmisor;
            this.razonSocialEmisor = razonSocialEmisor;
            this.uuidCfdi = uuidCfdi;
            this.csd = csd;
            this.csdKey = csdKey;
            this.csdPassword = csdPassword;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DefaultSoapClient : System.ServiceModel.ClientBase<DefaultSoap>, DefaultSoap {
        
        public DefaultSoapClient() {
        }
        
        public DefaultSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DefaultSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DefaultSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DefaultSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SellaCfdiResponse pymeClient.ZensaRixServices.DefaultSoap.SellaCfdi(SellaCfdiRequest request) {
            return base.Channel.SellaCfdi(request);
        }
        
        public byte[] SellaCfdi(string uiddRevendedor, string password, string serial, byte[] xml, bool isTest) {
            SellaCfdiRequest inValue = new SellaCfdiRequest();
            inValue.Body = new SellaCfdiRequestBody();
            inValue.Body.uiddRevendedor = uiddRevendedor;
            inValue.Body.password = password;
            inValue.Body.serial = serial;
            inValue.Body.xml = xml;
            inValue.Body.isTest = isTest;
            SellaCfdiResponse retVal = ((DefaultSoap)(this)).SellaCfdi(inValue);
            return retVal.Body.SellaCfdiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConsultaVigenciaCfdiSatResponse pymeClient.ZensaRixServices.DefaultSoap.ConsultaVigenciaCfdiSat(ConsultaVigenciaCfdiSatRequest request) {
            return base.Channel.ConsultaVigenciaCfdiSat(request);
        }
        
        public Acuse ConsultaVigenciaCfdiSat(string uiddRevendedor, string password, string razonSocialEmisor, string rfcEmisor, string qrSentence, string uuidCfdi) {
            ConsultaVigenciaCfdiSatRequest inValue = new ConsultaVigenciaCfdiSatRequest();
            inValue.Body = new ConsultaVigenciaCfdiSatRequestBody();
            inValue.Body.uiddRevendedor = uiddRevendedor;
            inValue.Body.password = password;
            inValue.Body.razonSocialEmisor = razonSocialEmisor;
            inValue.Body.rfcEmisor = rfcEmisor;
            inValue.Body.qrSentence = qrSentence;
            inValue.Body.uuidCfdi = uuidCfdi;
            ConsultaVigenciaCfdiSatResponse retVal = ((DefaultSoap)(this)).ConsultaVigenciaCfdiSat(inValue);
            return retVal.Body.ConsultaVigenciaCfdiSatResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CancelaCfdiResponse pymeClient.ZensaRixServices.DefaultSoap.CancelaCfdi(CancelaCfdiRequest request) {
            return base.Channel.CancelaCfdi(request);
        }
        
        public string CancelaCfdi(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, string uuidCfdi, byte[] csd, byte[] csdKey, string csdPassword) {
            CancelaCfdiRequest inValue = new CancelaCfdiRequest();
            inValue.Body = new CancelaCfdiRequestBody();
            inValue.Body.uiddRevendedor = uiddRevendedor;
            inValue.Body.password = password;
            inValue.Body.rfcEmisor = rfcEmisor;
            inValue.Body.razonSocialEmisor = razonSocialEmisor;
            inValue.Body.uuidCfdi = uuidCfdi;
            inValue.Body.csd = csd;
            inValue.Body.csdKey = csdKey;
            inValue.Body.csdPassword = csdPassword;
            CancelaCfdiResponse retVal = ((DefaultSoap)(this)).CancelaCfdi(inValue);
            return retVal.Body.CancelaCfdiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCfdiBySelloResponse pymeClient.ZensaRixServices.DefaultSoap.GetCfdiBySello(GetCfdiBySelloRequest request) {
            return base.Channel.GetCfdiBySello(request);
        }
        
        public byte[] GetCfdiBySello(string uiddRevendedor, string password, string rfcEmisor, string sello) {
            GetCfdiBySelloRequest inValue = new GetCfdiBySelloRequest();
            inValue.Body = new GetCfdiBySelloRequestBody();
            inValue.Body.uiddRevendedor = uiddRevendedor;
            inValue.Body.password = password;
            inValue.Body.rfcEmisor = rfcEmisor;
            inValue.Body.sello = sello;
            GetCfdiBySelloResponse retVal = ((DefaultSoap)(this)).GetCfdiBySello(inValue);
            return retVal.Body.GetCfdiBySelloResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SellaCfdiOnDemandResponse pymeClient.ZensaRixServices.DefaultSoap.SellaCfdiOnDemand(SellaCfdiOnDemandRequest request) {
            return base.Channel.SellaCfdiOnDemand(request);
        }
        
        public byte[] SellaCfdiOnDemand(string uiddRevendedor, string password, string serial, byte[] xml, bool isTest) {
            SellaCfdiOnDemandRequest inValue = new SellaCfdiOnDemandRequest();
            inValue.Body = new SellaCfdiOnDemandRequestBody();
            inValue.Body.uiddRevendedor = uiddRevendedor;
            inValue.Body.password = password;
            inValue.Body.serial = serial;
            inValue.Body.xml = xml;
            inValue.Body.isTest = isTest;
            SellaCfdiOnDemandResponse retVal = ((DefaultSoap)(this)).SellaCfdiOnDemand(inValue);
            return retVal.Body.SellaCfdiOnDemandResult;
        }
    }
}
