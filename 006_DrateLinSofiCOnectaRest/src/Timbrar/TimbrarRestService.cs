/*
 * Base for stamping services. Each constructor passes either a token or credentials to RestService
 * and then builds a RestClient on Url. Subclasses implement Timbrar.
 */
using System;
using RestSharp;

namespace DrateLin.SofiCOnecta.Rest.Timbrar
{
    public abstract class TimbrarRestService : RestService
    {
        private readonly RestClient _client;

        public abstract TimbrarCfdResponse Timbrar(string cfdiBase64, bool isTest);

        public RestClient Client => _client;

        protected TimbrarRestService(string url, string user, string password, Guid clienteGuid) : base(url, user, password, clienteGuid)
        {
            _client = new RestClient(Url);
        }

        protected TimbrarRestService(string url, string token, DateTime expirationDate, Guid clienteGuid) : base(url, token, expirationDate, clienteGuid)
        {
            _client = new RestClient(Url);
        }
        /// <summary>
        /// Only rejects a null or empty CFDI string, with code -6. It does not check that the text
        /// is valid base64.
        /// </summary>
        protected virtual void ValidaTimbrar(string cfdiBase64, bool isTest)
        {
            if(string.IsNullOrEmpty(cfdiBase64))
                throw new ExceptionSofiApi("Sucedio un error al generar la petición: se requiere el cfdi codificado en base64 para poder procesar la operación.",
                    -6);
        }
    }


}
