/*
 * Sends a base64 CFDI to the service for stamping. Timbrar validates the input, makes sure a token
 * exists, and posts a JSON TimbrarCfdRequestOnDemand to api/OnDemand/Timbrar with a bearer header.
 * GetResponse then returns the reply or throws ExceptionSofiApi.
 */
using System;
using Newtonsoft.Json;
using RestSharp;

namespace DrateLin.SofiCOnecta.Rest.Timbrar
{
    public class TimbrarSofiApi : TimbrarRestService
    {
        public TimbrarSofiApi(string url, string codeId, string passwordCode, Guid clienteGuid) : base(url, codeId, passwordCode, clienteGuid)
        {
        }

        public TimbrarSofiApi(string url, string token, DateTime dateExpires, Guid clienteGuid) : base(url, token, dateExpires, clienteGuid)
        {
        }

        public override TimbrarCfdResponse Timbrar(string cfdiBase64, bool isTest)
        {
            ValidaTimbrar(cfdiBase64, isTest);
            // Must come before the header line so Token holds a current value. Validation runs
            // first, so empty input never triggers a token fetch.
            PrepareRequest();

            var requestTimbrar = new RestRequest("api/OnDemand/Timbrar", Method.POST);
            requestTimbrar.AddHeader("Authorization", "Bearer " + Token);

            var request = new TimbrarCfdRequestOnDemand
            {
                CfdiBase64 = cfdiBase64,
                UuidCliente = ClienteGuid.ToString(),
                IsTest = isTest
            };
            requestTimbrar.AddParameter("application/json; charset=utf-8", JsonConvert.SerializeObject(request), ParameterType.RequestBody);

            return base.GetResponse<TimbrarCfdResponse>(Client, requestTimbrar);
        }


    }


}
