/*
 * Extends IRequest with one read-write string property, UuidEquipo.
 */
using DrateLin.SofiCOnecta.Utils;

namespace pymeClient.Brokers.Rest
{
    public interface IRequestDrateLinClient : IRequest
    {
        string UuidEquipo { get; set; }
    }
}
