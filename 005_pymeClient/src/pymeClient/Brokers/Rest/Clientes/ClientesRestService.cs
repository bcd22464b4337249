using DrateLin.SofiCOnecta.Rest;
using System;
using System.Collections.Generic;
using RestSharp;

namespace pymeClient.Brokers.Rest.Clientes
{
    /// <summary>
    /// Clase Base para el consumo del servicio "CodeIdClientes" de la api Sofiapi.
    /// </summary>
    public abstract class ClientesRestService : RestService
    {
        /// <summary>
        /// Proporciona acceso a la api de clientes.
        /// </summary>
        private readonly RestClient _client;

        /// <summary>
        /// Constructor token
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="expirationDate"></param>
        public ClientesRestService(string url, string token, DateTime expirationDate, Guid clienteGuid)
            : base(url, token, expirationDate, clienteGuid)
        {
            _client = new RestClient(this.Url);
        }

        /// <summary>
        /// Constructor codeId
        /// </summary>
        /// <param name="url"></param>
        /// <param name="codeId"></param>
        /// <param name="passwordCode"></param>
        public ClientesRestService(string url, string codeId, string passwordCode, Guid clienteGuid)
            : base(url, codeId, passwordCode, clienteGuid)
        {
            _client = new RestClient(this.Url);
        }

        /// <summary>
        /// Proporciona acceso a la api de clientes.
        /// </summary>
        protected RestClient Client { get { return _client; } }

        /// <summary>
        /// Función que retorna la lista de clientes registrados y activos al code-id.
        /// </summary>
        /// <returns></returns>
        public abstract List<ClientesCodeIdResponse> ObtenerClientesCodeId();
    }
}
