/*
 * Fields a cancellation request body must expose, the client id among them.
 */
namespace DrateLin.SofiCOnecta.Rest.Cancelar
{
    public interface ICancelarCfdRequest
    {
        string UuidCliente { get; set; }
        string UuidCfdi { get; set; }
        string CsdCerBase64 { get; set; }
        string CsdKeyBase64 { get; set; }
        string PasswordCsdKey { get; set; }
        bool IsTest { get; set; }
        string RfcEmisor { get; set; }
    }
}
