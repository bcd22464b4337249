/*
 * Fields a stamping request body must expose.
 */
namespace DrateLin.SofiCOnecta.Rest.Timbrar
{
    public interface ITimbrarCfdRequest
    {
        string UuidCliente { get; set; }
        string CfdiBase64 { get; set; }
        bool IsTest { get; set; }


    }
}
