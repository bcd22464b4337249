namespace pymeClient.ZalnoZa
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DefaultSoapClient : System.ServiceModel.ClientBase<pymeClient.ZalnoZa.DefaultSoap>, pymeClient.ZalnoZa.DefaultSoap
    {

        public DefaultSoapClient()
        {
        }

        public DefaultSoapClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public DefaultSoapClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public DefaultSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public DefaultSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public bool SendMail(string uiddRevendedor, string password, string smtpHost, string smtpUsser, string smtpPassword, bool enabledSsl, string mailRemitente, string nameRemitente, string[] to, bool isCco, string subject, string bodyMail, pymeClient.ZalnoZa.FileAttach[] attachments)
        {
            return base.Channel.SendMail(uiddRevendedor, password, smtpHost, smtpUsser, smtpPassword, enabledSsl, mailRemitente, nameRemitente, to, isCco, subject, bodyMail, attachments);
        }

        public bool SendMailDrateLinNotReply(string uiddRevendedor, string password, string nameRemitente, string[] to, bool isCco, string subject, string bodyMail, pymeClient.ZalnoZa.FileAttach[] attachments)
        {
            return base.Channel.SendMailDrateLinNotReply(uiddRevendedor, password, nameRemitente, to, isCco, subject, bodyMail, attachments);
        }

        public long GetDateTimeTicksFromServerCentralDrateLin()
        {
            return base.Channel.GetDateTimeTicksFromServerCentralDrateLin();
        }

        public int GetTimbresDisponibles(string uiddRevendedor, string password, string rfcEmisor)
        {
            return base.Channel.GetTimbresDisponibles(uiddRevendedor, password, rfcEmisor);
        }

        public string RegistrarDistribucion(string uiddRevendedor, string password, string razonSocialEmisor, string rfcEmisor, string referenciaFiscal, string serial, string uiddTerminal, string contactoName, string contactoApellidos, string contactoMail, string contactTelefonos, string contactDireccion, int tipoDistribucion)
        {
            return base.Channel.RegistrarDistribucion(uiddRevendedor, password, razonSocialEmisor, rfcEmisor, referenciaFiscal, serial, uiddTerminal, contactoName, contactoApellidos, contactoMail, contactTelefonos, contactDireccion, tipoDistribucion);
        }

        public int GetDistribucion(string uiddRevendedor, string password, string rfcEmisor, string serial)
        {
            return base.Channel.GetDistribucion(uiddRevendedor, password, rfcEmisor, serial);
        }

        public bool IsVigenteKey(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, string serial, int distribucion)
        {
            return base.Channel.IsVigenteKey(uiddRevendedor, password, rfcEmisor, razonSocialEmisor, serial, distribucion);
        }

        public pymeClient.ZalnoZa.Modulos[] GetModulosFromSerial(string uiddRevendedor, string password, string rfcEmisor, string razonSocialEmisor, string serial, int distribucion)
        {
            return base.Channel.GetModulosFromSerial(uiddRevendedor, password, rfcEmisor, razonSocialEmisor, serial, distribucion);
        }

        public string RegistraTerminal(string uiddRevendedor, string password, string macAddress, string productmb, string serialNumbermb, string nombreSO, string usuarioPC, string nombrePC, string idProcesador, string serialNumberHD, string serialNumberBios, string serialNumberSO, string keyInstallation, string latitudeInstall, string longitudInstall, string rfcEmpresa, string razonSocial, string lastVersionTelvovia)
        {
            return base.Channel.RegistraTerminal(uiddRevendedor, password, macAddress, productmb, serialNumbermb, nombreSO, usuarioPC, nombrePC, idProcesador, serialNumberHD, serialNumberBios, serialNumberSO, keyInstallation, latitudeInstall, longitudInstall, rfcEmpresa, razonSocial, lastVersionTelvovia);
        }

        public string RegistraTerminalEEmpresa(string uiddRevendedor, string password, string macAddress, string productmb, string serialNumbermb, string nombreSO, string usuarioPC, string nombrePC, string idProcesador, string serialNumberHD, string serialNumberBios, string serialNumberSO, string keyInstallation, string latitudeInstall, string longitudInstall, string rfcEmpresa, string razonSocial, string lastVersionEEmpresa)
        {
            return base.Channel.RegistraTerminalEEmpresa(uiddRevendedor, password, macAddress, productmb, serialNumbermb, nombreSO, usuarioPC, nombrePC, idProcesador, serialNumberHD, serialNumberBios, serialNumberSO, keyInstallation, latitudeInstall, longitudInstall, rfcEmpresa, razonSocial, lastVersionEEmpresa);
        }

        public bool IsRegistradaTerminal(string uiddRevendedor, string password, string rfcEmisor, string IdProcesador, string macAdresses)
        {
            return base.Channel.IsRegistradaTerminal(uiddRevendedor, password, rfcEmisor, IdProcesador, macAdresses);
        }

        public bool AsociarTerminal(string uiddRevendedor, string password, string uuid, string rfcEmpresa, string razonSocial, string keyInstall)
        {
            return base.Channel.AsociarTerminal(uiddRevendedor, password, uuid, rfcEmpresa, razonSocial, keyInstall);
        }

        public string GetUrlsUpdate(int keyDistribution)
        {
            return base.Channel.GetUrlsUpdate(keyDistribution);
        }

        public string GetUrlsRc()
        {
            return base.Channel.GetUrlsRc();
        }
    }
}
