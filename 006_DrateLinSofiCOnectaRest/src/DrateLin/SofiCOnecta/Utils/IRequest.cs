/*
 * Gives each request body the client id it is sent with.
 */
namespace DrateLin.SofiCOnecta.Utils
{
    public interface IRequest
    {
        string UuidCliente { get; set; }
    }
}
