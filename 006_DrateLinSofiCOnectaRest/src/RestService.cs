/*
 * Holds the endpoint and either login credentials or a ready token with its expiry. It refreshes
 * the token on demand and runs requests so that failed replies become ExceptionSofiApi. Subclasses
 * call PrepareRequest before reading Token for the Authorization header, then pass their request
 * to GetResponse.
 */
using DrateLin.SofiCOnecta.Rest.Auth;
using RestSharp;
using System;
using System.Net;

namespace DrateLin.SofiCOnecta.Rest
{
    public class RestService
    {
        private string _token;
        private string _url;
        private string _codeId;
        private string _passwordCodeId;

        private Guid _clienteGuid;
        private DateTime _expirationDate;
        public string Token => _token;

        public string Url => _url;

        public string CodeId => _codeId;

        public string PasswordCodeId => _passwordCodeId;

        public Guid ClienteGuid => _clienteGuid;

        public DateTime ExpirationDate => _expirationDate;

        /// <summary>
        /// Leaves ClienteGuid as Guid.Empty and no token, so the first PrepareRequest
        /// authenticates.
        /// </summary>
        public RestService(string url, string codeId, string passwordCode)
        {
            _url = url;
            _codeId = codeId;
            _passwordCodeId = passwordCode;
        }

        public RestService(string url, string token, DateTime expirationDate, Guid clienteGuid)
        {
            _url = url;
            _token = token;
            _clienteGuid = clienteGuid;
            _expirationDate = expirationDate;
        }

        /// <summary>
        /// No token is set and the expiration stays DateTime.MinValue, so the first PrepareRequest
        /// fetches one.
        /// </summary>
        public RestService(string url, string codeId, string passwordCode, Guid clienteGuid)
        {
            _url = url;
            _codeId = codeId;
            _passwordCodeId = passwordCode;
            _clienteGuid = clienteGuid;
        }

        /// <summary>
        /// Fetches a new token when none is held or the current time is past ExpirationDate. With
        /// expires_in 3600, the expiration becomes one hour after this line runs, not after the
        /// reply's own DateExpires. If TokenFactory returns null, the old token stays and no error
        /// is raised.
        /// </summary>
        public RestService PrepareRequest()
        {
            if (string.IsNullOrEmpty(Token) || DateTime.Now > ExpirationDate)
            {
                var auth = new AuthenticationSofiApi(Url, CodeId, PasswordCodeId);
                var token = auth.TokenFactory();
                if (token != null)
                {
                    _token = token.access_token;
                    _expirationDate = DateTime.Now.AddSeconds(token.expires_in);
                }
            }
            return this;
        }


        /// <summary>
        /// A non-OK reply with a body always throws through InterpretaInternalServerError. Without
        /// a body, a transport error throws -2 and missing data throws -5. An OK reply returns
        /// Data, which may be null.
        /// </summary>
        public TResponse GetResponse<TResponse>(RestClient client, RestRequest request)
            where TResponse : class, new()
        {
            IRestResponse<TResponse> respuesta = null;
            try
            {
                respuesta = client.Execute<TResponse>(request);

                if (respuesta.StatusCode != HttpStatusCode.OK)
                {
                    if (!string.IsNullOrEmpty(respuesta.Content))
                        ExceptionSofiApi.InterpretaInternalServerError(respuesta.Content);

                    if (respuesta.ErrorException != null)
                        throw new ExceptionSofiApi(
                            $"Sucedió un error con el proveedor de servicios: {respuesta.ErrorMessage}"
                            , -2,
                            respuesta.ErrorException);

                    if (respuesta.Data == null)
                        throw new ExceptionSofiApi("La respuesta por parte del servidor no devolvió respuesta detallada del error que se produjo."
                            , -5,
                            respuesta.ErrorException);

                }
            }
            catch (AggregateException ae)
            {
                // HandleException always throws, so this path never reaches the return.
                ExceptionSofiApi.HandleException(ae);
            }

            return respuesta?.Data;
        }
    }
}
