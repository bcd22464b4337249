using DrateLin.SofiCOnecta.Utils;

namespace DrateLin.SofiCOnecta.Rest
{
    /// <summary>
    /// JSON body of the validity check at the SAT; property names become the JSON field names.
    /// </summary>
    public class ValidarCfdRequest : IRequest
    {
        public string UuidCliente { get; set; }
        public string UuidEquipo { get; set; }
        public string RfcEmisor { get; set; }
        public string UuidCfdi { get; set; }
        public string VersionCfdi { get; set; }
        public string RfcReceptor { get; set; }
        public string QrSentence { get; set; }
        public decimal Total { get; set; }
    }
}
