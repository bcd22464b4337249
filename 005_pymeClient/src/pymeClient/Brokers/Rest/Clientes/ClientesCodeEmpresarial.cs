/*
 * Lists the clients active under a code-id by sending a GET to
 * api/CodeIdClientes/ObtenerListaClientesCodeIdActivos, using only code-id credentials. The
 * inherited GetResponse deserializes the reply into a list of ClientesCodeIdResponse.
 */
using DrateLin.SofiCOnecta.Rest;
using System;
using System.Collections.Generic;
using RestSharp;

namespace pymeClient.Brokers.Rest.Clientes
{
	public class ClientesCodeEmpresarial : ClientesRestService
	{
        /// <summary>
        /// Función que retorna la lista de clientes registrados y activos al code-id.
        /// </summary>
        /// <returns></returns>
        public override List<ClientesCodeIdResponse> ObtenerClientesCodeId()
        {
            PrepareRequest();
            RestRequest request = new RestRequest("api/CodeIdClientes/ObtenerListaClientesCodeIdActivos", Method.GET);
            request.AddHeader("Authorization", string.Format("Bearer {0}", Token));
            return GetResponse<List<ClientesCodeIdResponse>>(Client, request);
        }

        /// <summary>
        /// No client is chosen yet when listing, so a default Guid is passed; the request built
        /// above never reads ClienteGuid.
        /// </summary>
        public ClientesCodeEmpresarial(string url, string codeId, string passwordCode)
            : base(url, codeId, passwordCode, new Guid())
        {

        }
    }
}
