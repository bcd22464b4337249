/*
 * Talks to the provider's stamping endpoints. Timbrar posts a Base64 CFDI for stamping,
 * CfdiBySello fetches an already stamped CFDI by its seal, and GetTimbresDisponibles reads the
 * client's remaining stamp count. Each method calls PrepareRequest before reading Token for the
 * Bearer header. The client and device Guids given to the constructors go into the request body or
 * query. DrateLinApiClient builds a new instance for each call, using code-id credentials.
 */
using System;
using DrateLin.SofiCOnecta.Rest;
using DrateLin.SofiCOnecta.Rest.Timbrar;
using RestSharp;
using pymeClient.Brokers.Rest;

namespace pymeClient.Brokers.Rest.Timbrar
{
    public class TimbrarCodeEmpresarial : DrateLin.SofiCOnecta.Rest.Timbrar.TimbrarRestService
    {
        #region PROPIEDADES
        /// <summary>
        /// Uuid de la computadora.
        /// </summary>
        public Guid EquipoGuid { get; set; }
        #endregion

        #region CONSTRUCTORES

        /// <summary>
        /// Constructor para realizar Authenticate CodeId
        /// </summary>
        /// <param name="url">url del servicio</param>
        /// <param name="user">CodeId</param>
        /// <param name="password">Password CodeId</param>
        /// <param name="clienteGuid">Uuid del cliente</param>
        /// <param name="equipoGuid">Uuid de la computadora</param>
        public TimbrarCodeEmpresarial(string url, string user, string password, Guid clienteGuid, Guid equipoGuid)
            : base(url, user, password, clienteGuid)
        {
            this.EquipoGuid = equipoGuid;
        }

        /// <summary>
        /// Constructor para realizar Authenticate con TOKEN
        /// </summary>
        /// <param name="url">url del servicio</param>
        /// <param name="token">Token devuelto un su authenticate</param>
        /// <param name="expirationDate">Fecha de expiracion del token</param>
        /// <param name="clienteGuid">Uuid del cliente</param>
        /// <param name="equipoGuid">Uuid de la computadora</param>
        public TimbrarCodeEmpresarial(string url, string token, DateTime expirationDate, Guid clienteGuid, Guid equipoGuid)
            : base(url, token, expirationDate, clienteGuid)
        {
            this.EquipoGuid = equipoGuid;
        }
        #endregion

        #region METODOS
        public override TimbrarCfdResponse Timbrar(string cfdiBase64, bool isTest)
        {
            // Validation runs before PrepareRequest, so invalid input throws before any request is
            // built.
            ValidaTimbrar(cfdiBase64, isTest);
            PrepareRequest();
            var request = new RestRequest("api/Cfdi/Timbrar", Method.POST);
            request.AddHeader("Authorization", string.Format("Bearer {0}", Token));
            // Uses the string overload because cfdiBase64 is already encoded; the byte overload
            // would encode it a second time.
            var postObject = new Brokers.Rest.Cfdi.TimbrarCfdRequest(this.EquipoGuid.ToString(), this.ClienteGuid.ToString(), cfdiBase64, isTest);
            request.AddParameter("application/json; charset=utf-8", Newtonsoft.Json.JsonConvert.SerializeObject(postObject), ParameterType.RequestBody);
            return GetResponse<TimbrarCfdResponse>(Client, request);
        }

        public byte[] CfdiBySello(string sello)
        {
            if (string.IsNullOrEmpty(sello))
                throw new Exception("El sello es requerido para poder procesar la operación");
            PrepareRequest();
            // An empty CFDI and a false test flag are sent, because this call identifies the
            // document only by the Sello set next.
            var postObject = new Brokers.Rest.Cfdi.TimbrarCfdRequest(this.EquipoGuid.ToString(), this.ClienteGuid.ToString(), string.Empty, false);
            postObject.Sello = sello;
            var request = new RestRequest("api/Cfdi/CfdiBySello", Method.POST);
            request.AddHeader("Authorization", string.Format("Bearer {0}", Token));
            request.AddParameter("application/json; charset=utf-8", Newtonsoft.Json.JsonConvert.SerializeObject(postObject), ParameterType.RequestBody);
            TimbrarCfdResponse response = GetResponse<TimbrarCfdResponse>(Client, request);
            // Returns null when the response or its CfdiBase64 is missing or empty; otherwise it
            // decodes the value, so a 4-character value yields 3 bytes.
            return (string.IsNullOrEmpty(response?.CfdiBase64)) ? null : Convert.FromBase64String(response.CfdiBase64);
        }

        public int GetTimbresDisponibles()
        {
            int response = 0;
            PrepareRequest();
            // The client Guid goes in the query string; this call does not send the device Guid.
            var request = new RestRequest(string.Format("api/Rango/ObtenerTimbresDisponiblesPorUuidCliente?uuidCliente={0}", this.ClienteGuid.ToString()), Method.GET);
            request.AddHeader("Authorization", string.Format("Bearer {0}", Token));
            var r = Client.Execute(request);
            // Execute returns the raw response, and the body is read as a plain integer rather
            // than through GetResponse.
            if (r.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // A body of "150" yields 150. A non-numeric body leaves the result at 0, because
                // TryParse sets it to 0 on failure. An empty body with status 200 throws with code
                // -5.
                if (!string.IsNullOrEmpty(r?.Content)) int.TryParse(r?.Content, out response);
                else throw new ExceptionSofiApi("La respuesta por parte del servidor no devolvió respuesta detallada del error que se produjo.", - 5, r.ErrorException);
            }
            else
            {
                // On a non-OK status the body is handed to InterpretaInternalServerError first; if
                // that returns and there is no transport exception, the method throws with the
                // status code.
                if (!string.IsNullOrEmpty(r.Content)) ExceptionSofiApi.InterpretaInternalServerError(r.Content);
                // A transport failure is reported with its error message and kept as the inner
                // exception, with code -2.
                if (r.ErrorException != null) throw new ExceptionSofiApi(string.Format("Sucedió un error con el proveedor de servicios: {0}", r.ErrorMessage), - 2, r.ErrorException);
                throw new ExceptionSofiApi(string.Format("Sucedió un error con el proveedor de servicios: {0}", r.StatusCode), - 2, r.ErrorException);
            }
            return response;
        }
        #endregion
    }
}
