namespace pymeClient.ZensaRixServices {
    using System.Runtime.Serialization;
    
    // Mensajes de las operaciones de DefaultSoap (ConsultaVigenciaCfdiSat, CancelaCfdi, GetCfdiBySello,
    // SellaCfdiOnDemand) y la respuesta de SellaCfdi, en la forma de los de WSValida_x0020_CFDISoapClientImpl.cs.
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SellaCfdiResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] SellaCfdiResult;
        
        public SellaCfdiResponseBody() {
        }
        
        public SellaCfdiResponseBody(byte[] SellaCfdiResult) {
            this.SellaCfdiResult = SellaCfdiResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConsultaVigenciaCfdiSatRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultaVigenciaCfdiSat", Namespace="http://tempuri.org/", Order=0)]
        public pymeClient.ZensaRixServices.ConsultaVigenciaCfdiSatRequestBody Body;
        
        public ConsultaVigenciaCfdiSatRequest() {
        }
        
        public ConsultaVigenciaCfdiSatRequest(pymeClient.ZensaRixServices.ConsultaVigenciaCfdiSatRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ConsultaVigenciaCfdiSatRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string uiddRevendedor;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string password;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string razonSocialEmisor;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string rfcEmisor;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string qrSentence;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string uuidCfdi;
        
        public ConsultaVigenciaCfdiSatRequestBody() {
        }
        
        public ConsultaVigenciaCfdiSatRequestBody(string uiddRevendedor, string password, string razonSocialEmisor, string rfcEmisor, string qrSentence, string uuidCfdi) {
            this.uiddRevendedor = uiddRevendedor;
            this.password = password;
            this.razonSocialEmisor = razonSocialEmisor;
            this.rfcEmisor = rfcEmisor;
            this.qrSentence = qrSentence;
            this.uuidCfdi = uuidCfdi;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConsultaVigenciaCfdiSatResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultaVigenciaCfdiSatResponse", Namespace="http://tempuri.org/", Order=0)]
        public pymeClient.ZensaRixServices.ConsultaVigenciaCfdiSatResponseBody Body;
        
        public ConsultaVigenciaCfdiSatResponse() {
        }
        
        public ConsultaVigenciaCfdiSatResponse(pymeClient.ZensaRixServices.ConsultaVigenciaCfdiSatResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ConsultaVigenciaCfdiSatResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public pymeClient.ZensaRixServices.Acuse ConsultaVigenciaCfdiSatResult;
        
        public ConsultaVigenciaCfdiSatResponseBody() {
        }
        
        public ConsultaVigenciaCfdiSatResponseBody(pymeClient.ZensaRixServices.Acuse ConsultaVigenciaCfdiSatResult) {
            this.ConsultaVigenciaCfdiSatResult = ConsultaVigenciaCfdiSatResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CancelaCfdiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CancelaCfdi", Namespace="http://tempuri.org/", Order=0)]
        public pymeClient.ZensaRixServices.CancelaCfdiRequestBody Body;
        
        public CancelaCfdiRequest() {
        }
        
        public CancelaCfdiRequest(pymeClient.ZensaRixServices.CancelaCfdiRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CancelaCfdiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CancelaCfdiResponse", Namespace="http://tempuri.org/", Order=0)]
        public pymeClient.ZensaRixServices.CancelaCfdiResponseBody Body;
        
        public CancelaCfdiResponse() {
        }
        
        public CancelaCfdiResponse(pymeClient.ZensaRixServices.CancelaCfdiResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CancelaCfdiResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CancelaCfdiResult;
        
        public CancelaCfdiResponseBody() {
        }
        
        public CancelaCfdiResponseBody(string CancelaCfdiResult) {
            this.CancelaCfdiResult = CancelaCfdiResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCfdiBySelloRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCfdiBySello", Namespace="http://tempuri.org/", Order=0)]
        public pymeClient.ZensaRixServices.GetCfdiBySelloRequestBody Body;
        
        public GetCfdiBySelloRequest() {
        }
        
        public GetCfdiBySelloRequest(pymeClient.ZensaRixServices.GetCfdiBySelloRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetCfdiBySelloRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string uiddRevendedor;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string password;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string rfcEmisor;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sello;
        
        public GetCfdiBySelloRequestBody() {
        }
        
        public GetCfdiBySelloRequestBody(string uiddRevendedor, string password, string rfcEmisor, string sello) {
            this.uiddRevendedor = uiddRevendedor;
            this.password = password;
            this.rfcEmisor = rfcEmisor;
            this.sello = sello;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCfdiBySelloResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCfdiBySelloResponse", Namespace="http://tempuri.org/", Order=0)]
        public pymeClient.ZensaRixServices.GetCfdiBySelloResponseBody Body;
        
        public GetCfdiBySelloResponse() {
        }
        
        public GetCfdiBySelloResponse(pymeClient.ZensaRixServices.GetCfdiBySelloResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetCfdiBySelloResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] GetCfdiBySelloResult;
        
        public GetCfdiBySelloResponseBody() {
        }
        
        public GetCfdiBySelloResponseBody(byte[] GetCfdiBySelloResult) {
            this.GetCfdiBySelloResult = GetCfdiBySelloResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SellaCfdiOnDemandRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SellaCfdiOnDemand", Namespace="http://tempuri.org/", Order=0)]
        public pymeClient.ZensaRixServices.SellaCfdiOnDemandRequestBody Body;
        
        public SellaCfdiOnDemandRequest() {
        }
        
        public SellaCfdiOnDemandRequest(pymeClient.ZensaRixServices.SellaCfdiOnDemandRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SellaCfdiOnDemandRequestBody {
        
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
        
        public SellaCfdiOnDemandRequestBody() {
        }
        
        public SellaCfdiOnDemandRequestBody(string uiddRevendedor, string password, string serial, byte[] xml, bool isTest) {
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
    public class SellaCfdiOnDemandResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SellaCfdiOnDemandResponse", Namespace="http://tempuri.org/", Order=0)]
        public pymeClient.ZensaRixServices.SellaCfdiOnDemandResponseBody Body;
        
        public SellaCfdiOnDemandResponse() {
        }
        
        public SellaCfdiOnDemandResponse(pymeClient.ZensaRixServices.SellaCfdiOnDemandResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SellaCfdiOnDemandResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] SellaCfdiOnDemandResult;
        
        public SellaCfdiOnDemandResponseBody() {
        }
        
        public SellaCfdiOnDemandResponseBody(byte[] SellaCfdiOnDemandResult) {
            this.SellaCfdiOnDemandResult = SellaCfdiOnDemandResult;
        }
    }
    
    // Acuse de la consulta del estado de un CFDI en el SAT.
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Acuse", Namespace="http://tempuri.org/")]
    public class Acuse {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CodigoEstatus;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Estado;
    }
}
