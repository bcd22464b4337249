/*
 * Stamping request body. TimbrarSofiApi serializes it to JSON, so property names become keys.
 */
using DrateLin.SofiCOnecta.Utils;

namespace DrateLin.SofiCOnecta.Rest.Timbrar
{
    public class TimbrarCfdRequestOnDemand : IRequest, ITimbrarCfdRequest
    {
        public string UuidCliente { get; set; }
        public string CfdiBase64 { get; set; }
        public bool IsTest { get; set; }
    }
}
