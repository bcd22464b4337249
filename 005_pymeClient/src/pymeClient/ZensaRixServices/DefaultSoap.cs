namespace pymeClient.ZensaRixServices {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ZensaRixServices.DefaultSoap")]
    public interface DefaultSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SellaCfdi", ReplyAction="*")]
        SellaCfdiResponse SellaCfdi(SellaCfdiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultaVigenciaCfdiSat", ReplyAction="*")]
        ConsultaVigenciaCfdiSatResponse ConsultaVigenciaCfdiSat(ConsultaVigenciaCfdiSatRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelaCfdi", ReplyAction="*")]
        CancelaCfdiResponse CancelaCfdi(CancelaCfdiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCfdiBySello", ReplyAction="*")]
        GetCfdiBySelloResponse GetCfdiBySello(GetCfdiBySelloRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SellaCfdiOnDemand", ReplyAction="*")]
        SellaCfdiOnDemandResponse SellaCfdiOnDemand(SellaCfdiOnDemandRequest request);
    }
}
