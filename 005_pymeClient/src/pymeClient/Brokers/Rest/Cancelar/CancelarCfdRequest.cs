/*
 * Carries the fields of a CFDI cancellation request. CancelarCodeEmpresarial fills every property
 * and serializes the object to JSON as the request body, so the property names become the JSON
 * keys.
 */
using DrateLin.SofiCOnecta.Rest.Cancelar;

namespace pymeClient.Brokers.Rest.Cancelar
{
    public class CancelarCfdRequest : IRequestDrateLinClient, DrateLin.SofiCOnecta.Utils.IRequest, ICancelarCfdRequest
    {
        public string UuidCliente { get; set; }
        public string UuidEquipo { get; set; }
        public string UuidCfdi { get; set; }
        public string CsdCerBase64 { get; set; }
        public string CsdKeyBase64 { get; set; }
        public string PasswordCsdKey { get; set; }
        public bool IsTest { get; set; }
        public string RfcEmisor { get; set; }
        public CancelarCfdRequest() { }
    }
}
