using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Torrivia.ActualizadorLibrerias.TorriviaServices
{
    /// <summary>
    /// Cliente del servicio de actualizaciones (Default.asmx). Es el mismo servicio que usa
    /// pymeClient.ZalnoZa.DefaultSoapClient, así que solo lo nombra en este espacio de nombres.
    /// </summary>
    public class DefaultSoapClient : pymeClient.ZalnoZa.DefaultSoapClient
    {
        public DefaultSoapClient(Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }
    }
}
