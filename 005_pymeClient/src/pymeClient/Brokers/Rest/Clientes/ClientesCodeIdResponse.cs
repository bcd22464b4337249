/*
 * Receives one entry of the active-clients list: the client Guid, RFC, business name and
 * registration date.
 */
using System;

namespace pymeClient.Brokers.Rest.Clientes
{
    public class ClientesCodeIdResponse
    {
        public Guid UuidCliente { get; set; }
        public string Rfc { get; set; }
        public string RazonSocial { get; set; }
        public DateTime FechaRegistroCliente { get; set; }

        public ClientesCodeIdResponse() { }
    }
}
