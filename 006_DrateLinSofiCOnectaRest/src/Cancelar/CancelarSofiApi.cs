/*
 * Sends a cancellation to the service. Cancelar validates the input, makes sure a usable token
 * exists, base64-encodes the certificate and key into a CancelarCfdRequestOnDemand, and posts it
 * as JSON to api/OnDemand/Cancelar with a bearer header. The reply goes through GetResponse, which
 * turns error replies into ExceptionSofiApi.
 */
using System;
using Newtonsoft.Json;
using RestSharp;

namespace DrateLin.SofiCOnecta.Rest.Cancelar
{
    public class CancelarSofiApi : CancelarRestService
    {
        public CancelarSofiApi(string url, string token, DateTime dateExpires, Guid clienteGuid) : base(url, token, dateExpires, clienteGuid)
        {
        }

        public CancelarSofiApi(string url, string codeId, string passwordCode, Guid clienteGuid) : base(url, codeId, passwordCode, clienteGuid)
        {
        }
        public override CancelarCfdResponse Cancelar(string rfcEmisor, string uuidCfdi, byte[] csd, byte[] csdKey, string passwordCsd, bool isTest)
        {
            ValidaCancelar(rfcEmisor, uuidCfdi, csd, csdKey, passwordCsd, isTest);
            // Runs after validation, so bad input fails before any token request. It may replace
            // Token, which the header below reads.
            PrepareRequest();

            var request = new CancelarCfdRequestOnDemand
            {
                UuidCliente = ClienteGuid.ToString(),
                UuidCfdi = uuidCfdi,
                CsdCerBase64 = Convert.ToBase64String(csd),
                CsdKeyBase64 = Convert.ToBase64String(csdKey),
                PasswordCsdKey = passwordCsd,
                IsTest = isTest,
                RfcEmisor = rfcEmisor

            };

            var requestCancelar = new RestRequest("api/OnDemand/Cancelar", Method.POST);
            // Token is read after PrepareRequest, so the header carries the refreshed token.
            requestCancelar.AddHeader("Authorization", "Bearer " + Token);
            requestCancelar.AddParameter("application/json; charset=utf-8", JsonConvert.SerializeObject(request), ParameterType.RequestBody);

            return base.GetResponse<CancelarCfdResponse>(Client, requestCancelar);
        }
    }


}
