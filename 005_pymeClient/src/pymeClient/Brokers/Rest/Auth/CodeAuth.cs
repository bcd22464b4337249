using System;
using System.Collections.Generic;
using pymeClient.Brokers.Rest.Devices;

namespace pymeClient.Brokers.Rest.Auth
{
    /// <summary>
    /// Serializable so credentials and features can be persisted with the configuration.
    /// </summary>
    [Serializable]
    public class CodeAuth : ICodeAuth
    {
        /// <summary>
        /// Token de autenticación.
        /// </summary>
        public string Token { get; set; }
        /// <summary>
        /// Identificador codeId.
        /// </summary>
        public string CodeId { get; set; }
        /// <summary>
        /// Password codeId
        /// </summary>
        public string PasswordCodeId { get; set; }
        /// <summary>
        /// UuidCliente
        /// </summary>
        public string UiddCliente { get; set; }
        /// <summary>
        /// Uuid del equipo 
        /// </summary>
        public string UuidEquipo { get; set; }
        /// <summary>
        /// Last Timestamp 
        /// </summary>
        public DateTime LastAuthDate { get; set; }

        /// <summary>
        /// Inicializa la lista de las funcionalidades autorizadas para la razon social.
        /// </summary>
        public CodeAuth()
        {
            // Starts as an empty list, so readers can enumerate without a null check unless it is
            // later set to null.
            this.FuncionalidadesAutorizadas = new List<FuncionalidadResponse>();
        }
        public List<FuncionalidadResponse> FuncionalidadesAutorizadas { get; set; }
        public DateTime? VigenciaReferenciaPago { get; set; }
    }
}
