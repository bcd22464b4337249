using System;
using DrateLin.SofiCOnecta.Rest;
using DrateLin.SofiCOnecta.Rest.Cancelar;
using RestSharp;
using pymeClient.Brokers.Rest;

namespace pymeClient.Brokers.Rest.Validar
{
    /// <summary>
    /// Base for validity checks; each instance owns its own RestClient built from the base Url.
    /// </summary>
    public abstract class ValidarRestService : RestService
    {
        private readonly RestClient _client;

        public ValidarRestService(string url, string token, DateTime expirationDate, Guid clienteGuid)
            : base(url, token, expirationDate, clienteGuid)
        {
            // Url is read after the base constructor has run, so the client points at the address
            // the base stored.
            _client = new RestClient(this.Url);
        }

        public ValidarRestService(string url, string codeId, string passwordCode, Guid clienteGuid)
            : base(url, codeId, passwordCode, clienteGuid)
        {
            _client = new RestClient(this.Url);
        }

        /// <summary>
        /// Exposed so callers and subclasses can adjust settings such as Timeout before a request.
        /// </summary>
        protected RestClient Client { get { return _client; } }

        /// <summary>
        /// Realiza el llamado al proveedor para verificar si un cfdi se encuentra vigente.
        /// </summary>
        /// <param name="rfcEmisor">rfc del emisor</param>
        /// <param name="uuidCfdi">uuid del cfdi a verificar</param>
        /// <param name="versionCfdi">Version del cfdi</param>
        /// <param name="rfcReceptor">rfc del receptor</param>
        /// <param name="fe">Los ultimos 8 digitos del sello de la factura</param>
        /// <param name="total">total de la factura</param>
        /// <param name="qrSentence">sentencia del cfdi</param>
        /// <returns></returns>
        protected abstract void ValidarConsultaVigenciaCfdiSat(string rfcEmisor, string uuidCfdi
            , string versionCfdi, string rfcReceptor, string fe, decimal total, string qrSentence);
        /// <summary>
        /// Realiza el llamado al proveedor para verificar si un cfdi se encuentra vigente.
        /// </summary>
        /// <param name="rfcEmisor">rfc del emisor</param>
        /// <param name="uuidCfdi">uuid del cfdi a verificar</param>
        /// <param name="versionCfdi">Version del cfdi</param>
        /// <param name="rfcReceptor">rfc del receptor</param>
        /// <param name="fe">Los ultimos 8 digitos del sello de la factura</param>
        /// <param name="total">total de la factura</param>
        /// <param name="qrSentence">sentencia del cfdi</param>
        /// <returns></returns>
        public abstract string ConsultaVigenciaCfdiSat(string rfcEmisor, string uuidCfdi
            , string versionCfdi, string rfcReceptor, string fe, decimal total, string qrSentence);
    }
}
