using System;
using System.Configuration;
using System.ServiceModel;
using pymeClient.ZalnoZa;

namespace pymeClient.Brokers
{
    /// <summary>
    /// Llamadas a los servicios SOAP del servidor central (Default.asmx, contrato ZalnoZa.DefaultSoap):
    /// correo sin respuesta y fecha del servidor. La dirección es la de los servicios de actualización,
    /// del mismo servidor (appSettings UrlServiciosActualizacion).
    /// </summary>
    public static class DrateLinServicesBroker
    {
        private static string UrlServicios
        {
            get { return ConfigurationManager.AppSettings["UrlServiciosActualizacion"] ?? "https://servicios.example/Default.asmx"; }
        }

        private static DefaultSoapClient CreaCliente()
        {
            var bind = new BasicHttpBinding
            {
                MaxReceivedMessageSize = 2147483647,
                MaxBufferPoolSize = 2147483647,
                SendTimeout = TimeSpan.FromMinutes(2)
            };
            bind.Security.Mode = UrlServicios.StartsWith("https", StringComparison.OrdinalIgnoreCase) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None;
            return new DefaultSoapClient(bind, new EndpointAddress(UrlServicios));
        }

        /// <summary>
        /// Envía el correo desde la cuenta sin respuesta del servidor central; el remitente que se
        /// muestra es descripcionRemitente.
        /// </summary>
        public static bool SendMailCfdiToCustomerDrateLin(string uiddRevendedor, string password, string descripcionRemitente, string asunto, string cuerpo
            , string[] to, bool isCco, FileAttach[] adjuntos, string razonSocialEntidad, string rfcEntidad
            , string direccionEntidad, string telefonosEntidad, string mailsEntidad)
        {
            return CreaCliente().SendMailDrateLinNotReply(uiddRevendedor, password, descripcionRemitente, to, isCco, asunto, cuerpo, adjuntos);
        }

        /// <summary>
        /// Fecha y hora del servidor central.
        /// </summary>
        public static DateTime GetDateFromCentralServer()
        {
            return new DateTime(CreaCliente().GetDateTimeTicksFromServerCentralDrateLin());
        }
    }
}
