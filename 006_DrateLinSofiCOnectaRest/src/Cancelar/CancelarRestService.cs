/*
 * Base for cancellation services. Each constructor passes either a ready token or credentials to
 * RestService and then builds a RestClient on Url. Subclasses implement Cancelar and can call
 * ValidaCancelar first to reject missing input.
 */
using RestSharp;
using System;

namespace DrateLin.SofiCOnecta.Rest.Cancelar
{
    public abstract class CancelarRestService : RestService
    {
        private readonly RestClient _client;

        public abstract CancelarCfdResponse Cancelar(string rfcEmisor, string uuidCfdi,
            byte[] csd, byte[] csdKey, string passwordCsd, bool isTest);

        public CancelarRestService(string url, string token, DateTime expirationDate, Guid clienteGuid) : base(url, token, expirationDate, clienteGuid)
        {
            // Built after the base constructor has run, so Url is already set.
            _client = new RestClient(Url);
        }

        public CancelarRestService(string url, string codeId, string passwordCode, Guid clienteGuid) : base(url, codeId, passwordCode, clienteGuid)
        {
            _client = new RestClient(Url);
        }

        public RestClient Client => _client;

        /// <summary>
        /// Checks in order and throws a plain Exception, not ExceptionSofiApi, for the first
        /// missing value only. The byte arrays are only tested for null, so empty arrays pass.
        /// isTest is not checked.
        /// </summary>
        protected virtual void ValidaCancelar(string rfcEmisor, string uuidCfdi, byte[] csd, byte[] csdKey, string passwordCsd, bool isTest)
        {
            if (string.IsNullOrEmpty(rfcEmisor))
                throw new Exception("El rfc de emisor del cfdi es requerido para procesar la cancelacion.");

            if (string.IsNullOrEmpty(uuidCfdi))
                throw new Exception("El uuid del cfdi es requerido para procesar la cancelacion.");

            if (csd == null)
                throw new Exception("El archivo de csd de sellos digitales (.cer) es requerido para procesar la cancelacion.");

            if (csdKey == null)
                throw new Exception("El archivo de csd de sellos digitales (.key) es requerido para procesar la cancelacion.");

            if (string.IsNullOrEmpty(passwordCsd))
                throw new Exception("El archivo de csd de sellos digitales (.key) requiere de un password para procesar la cancelacion, por favor ingresela.");
        }
    }
}
