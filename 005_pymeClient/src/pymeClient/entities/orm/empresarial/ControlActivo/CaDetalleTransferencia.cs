/*
 * Transfer line counting units sent against one order line. It joins its transfer through the
 * UiddTransferencia Guid and its order line through IdDetallePedidoRef.
 */
using System;
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.ControlActivo
{
    [Obfuscation(Exclude =true)]
    public class CaDetalleTransferencia
    {
        public long IdDetalleTransferencia { get; set; }
        public Guid UiddTransferencia { get; set; }
        public int CantidadEnviada { get; set; }
        public long IdDetallePedidoRef { get; set; }
        public CaDetallePedido DetallePedido { get; set; }
    }
}
