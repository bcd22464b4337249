namespace Torrivia.eEmpresaPyMEKernel.BanxicoWebService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.banxico.org.mx/dgie/ws2", ConfigurationName="BanxicoWebService.DgieWSPort")]
    public interface DgieWSPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RESPUESTA")]
        string reservasInternacionalesBanxico();
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RESPUESTA")]
        string tasasDeInteresBanxico();
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RESPUESTA")]
        string tiposDeCambioBanxico();
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RESPUESTA")]
        string udisBanxico();
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DgieWSPortClient : System.ServiceModel.ClientBase<Torrivia.eEmpresaPyMEKernel.BanxicoWebService.DgieWSPort>, Torrivia.eEmpresaPyMEKernel.BanxicoWebService.DgieWSPort {
        
        public DgieWSPortClient() {
        }
        
        public DgieWSPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DgieWSPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DgieWSPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DgieWSPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public string reservasInternacionalesBanxico()
        {
            return base.Channel.reservasInternacionalesBanxico();
        }
        
        public string tasasDeInteresBanxico()
        {
            return base.Channel.tasasDeInteresBanxico();
        }

        public string tiposDeCambioBanxico()
        {
            return base.Channel.tiposDeCambioBanxico();
        }

        public string udisBanxico()
        {
            return base.Channel.udisBanxico();
        }
    }
}
