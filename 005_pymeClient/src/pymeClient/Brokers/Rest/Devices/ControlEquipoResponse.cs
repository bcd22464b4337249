/*
 * Holds the device-registration reply: the features authorized for the device and an optional
 * payment-reference validity date. FuncionalidadResponse is marked [Serializable], as is CodeAuth,
 * which keeps a list of it.
 */
using System;
using System.Collections.Generic;

namespace pymeClient.Brokers.Rest.Devices
{
    public class ControlEquipoResponse
    {
        public string UuidControlEquipo { get; set; }
        public System.DateTime DateResponse { get; set; }
        public List<FuncionalidadResponse> FuncionalidadesAutorizadas { get; set; }
        public DateTime? VigenciaReferenciaPago { get; set; }
        public ControlEquipoResponse() { }
    }

    [Serializable]
    public class FuncionalidadResponse
    {
        public Guid UuidFuncionalidad { get; set; }
        public string NombreFuncionalidad { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
    }
}
