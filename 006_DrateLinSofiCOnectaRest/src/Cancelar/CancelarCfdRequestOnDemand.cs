/*
 * Request body for a cancellation call. CancelarSofiApi fills it and serializes it to JSON, so the
 * property names become the JSON keys.
 */
using DrateLin.SofiCOnecta.Utils;

namespace DrateLin.SofiCOnecta.Rest.Cancelar
{
    public class CancelarCfdRequestOnDemand : IRequest, ICancelarCfdRequest
    {
        public string UuidCliente { get; set; }
        public string UuidCfdi { get; set; }
        public string CsdCerBase64 { get; set; }
        public string CsdKeyBase64 { get; set; }
        public string PasswordCsdKey { get; set; }
        public bool IsTest { get; set; }
        public string RfcEmisor { get; set; }
    }
}
