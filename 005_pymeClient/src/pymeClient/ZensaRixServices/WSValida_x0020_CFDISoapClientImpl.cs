namespace pymeClient.ZensaRixServices {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SellaCfdiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SellaCfdi", Namespace="http://tempuri.org/", Order=0)]
        public pymeClient.ZensaRixServices.SellaCfdiRequestBody Body;
        
        public SellaCfdiRequest() {
        }
        
        public SellaCfdiRequest(pymeClient.ZensaRixServices.SellaCfdiRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SellaCfdiRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string uiddRevendedor;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string password;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string serial;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public byte[] xml;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool isTest;
        
        public SellaCfdiRequestBody() {
        }
        
        public SellaCfdiRequestBody(string uiddRevendedor, string password, string serial, byte[] xml, bool isTest) {
            this.uiddRevendedor = uiddRevendedor;
            this.password = password;
            this.serial = serial;
            this.xml = xml;
            this.isTest = isTest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SellaCfdiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SellaCfdiResponse", Namespace="http://tempuri.org/", Order=0)]
        public pymeClient.ZensaRixServices.SellaCfdiResponseBody Body;
        
        public SellaCfdiResponse() {
        }
        
        public SellaCfdiResponse(pymeClient.ZensaRixServices.SellaCfdiResponseBody Body) {
            this.Body = Body;
        }
    }
}
