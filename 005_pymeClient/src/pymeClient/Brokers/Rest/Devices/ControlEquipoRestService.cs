/*
 * Base for the device-control service. Each constructor hands its credentials to RestService, then
 * builds a RestClient from this.Url once the base constructor has run. Derived classes send
 * requests through the protected Client and supply RegistrarEquipoCodeId.
 */
using DrateLin.SofiCOnecta.Rest;
using RestSharp;
using System;

namespace pymeClient.Brokers.Rest.Devices
{
    public abstract class ControlEquipoRestService : RestService
    {
        private readonly RestClient _client;

        public ControlEquipoRestService(string url, string codeId, string passwordCode) : base(url, codeId, passwordCode)
        {
            // The client is created after base construction so it can read the resulting Url; it
            // is readonly and shared by every call on this instance.
            _client = new RestClient(this.Url);
        }

        public ControlEquipoRestService(string url, string token, DateTime expirationDate, Guid clienteGuid)
            : base(url, token, expirationDate, clienteGuid)
        {
            _client = new RestClient(this.Url);
        }

        public ControlEquipoRestService(string url, string codeId, string passwordCode, Guid clienteGuid)
            : base(url, codeId, passwordCode, clienteGuid)
        {
            _client = new RestClient(this.Url);
        }

        protected RestClient Client { get { return _client; } }

        /// <summary>
        /// Registra un equipo ante el proveedor de servicios.
        /// </summary>
        /// <returns>Respuesta con los datos del equipo registrado</returns>
        public abstract ControlEquipoResponse RegistrarEquipoCodeId(ControlEquipoRequest request);
    }
}
