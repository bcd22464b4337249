/*
 * Sends a CFDI cancellation to the provider's api/Cfdi/Cancelar endpoint. Both constructors pass
 * authentication to the base service and keep the device Guid. That Guid and the inherited client
 * Guid are written into each request. Cancelar validates its input, calls PrepareRequest, reads
 * Token for the Bearer header and returns the typed response from GetResponse.
 */
using DrateLin.SofiCOnecta.Rest.Cancelar;
using RestSharp;
using System;

namespace pymeClient.Brokers.Rest.Cancelar
{
    internal class CancelarCodeEmpresarial : CancelarRestService
    {
        internal Guid EquipoGuid { get; set; }

        internal CancelarCodeEmpresarial(string url, string token, DateTime dateExpires, Guid clienteGuid, Guid equipoGuid)
            : base(url, token, dateExpires, clienteGuid)
        {
            EquipoGuid = equipoGuid;
        }

        internal CancelarCodeEmpresarial(string url, string codeId, string passwordCode, Guid clienteGuid, Guid equipoGuid)
            : base(url, codeId, passwordCode, clienteGuid)
        {
            EquipoGuid = equipoGuid;
        }

        public override CancelarCfdResponse Cancelar(string rfcEmisor, string uuidCfdi, byte[] csd, byte[] csdKey, string passwordCsd, bool isTest)
        {
            // Validation runs first, so rejected input throws before PrepareRequest runs or any
            // request is built.
            ValidaCancelar(rfcEmisor, uuidCfdi, csd, csdKey, passwordCsd, isTest);
            PrepareRequest();
            var requestObj = new CancelarCfdRequest()
            {
                UuidCliente = this.ClienteGuid.ToString(),
                UuidCfdi = uuidCfdi,
                CsdCerBase64 = Convert.ToBase64String(csd),
                CsdKeyBase64 = Convert.ToBase64String(csdKey),
                PasswordCsdKey = passwordCsd,
                IsTest = isTest,
                UuidEquipo = this.EquipoGuid.ToString(),
                RfcEmisor = rfcEmisor
            };
            var request = new RestRequest("api/Cfdi/Cancelar", Method.POST);
            request.AddHeader("Authorization", string.Format("Bearer {0}", Token));
            request.AddParameter("application/json; charset=utf-8", Newtonsoft.Json.JsonConvert.SerializeObject(requestObj), ParameterType.RequestBody);
            return GetResponse<CancelarCfdResponse>(Client, request);
        }
    }
}
