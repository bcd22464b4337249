/*
 * Describes the device being registered (ids, BIOS serial, MAC, machine name, public IP and
 * operating system). It is serialized unchanged as the body of RegistrarEquipoCodeId.
 */
namespace pymeClient.Brokers.Rest.Devices
{
    public class ControlEquipoRequest
    {
        public string UuidControlEquipo { get; set; }
        public string ClienteUuid { get; set; }
        public string UuidEquipo { get; set; }
        public string SerialBios { get; set; }
        public string MacEquipo { get; set; }
        public string NombreEquipo { get; set; }
        public string IpPublica { get; set; }
        public string SistemaOperativo { get; set; }

        public ControlEquipoRequest() { }
    }
}
