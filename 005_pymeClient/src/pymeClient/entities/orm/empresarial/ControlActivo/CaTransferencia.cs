/*
 * Transfer header that answers a CaPedido through IdPedidoRef and records send and registration
 * dates. Its UiddTransferencia Guid is what CaDetalleTransferencia lines carry to join it.
 */
using System;
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.ControlActivo
{
    [Obfuscation(Exclude =true)]
    public class CaTransferencia
    {
        public long IdTransferencia { get; set; }
        public Guid UiddTransferencia { get; set; }
        public long IdDepartamento { get; set; }
        public long IdCentroTrabajo { get; set; }
        public long IdAlmacen { get; set; }
        public DateTime FechaRegistro { get; set; }
        public long IdUsuarioRegistro { get; set; }
        public DateTime FechaEnvio { get; set; }
        /// <summary>
        /// The authorizer, registering user, department, work center and warehouse are raw ids with
        /// no navigation properties.
        /// </summary>
        public long IddetalleResponsableAutorizo { get; set; }
        public long IdPedidoRef { get; set; }
        public CaPedido Pedido { get; set; }
    }
}
