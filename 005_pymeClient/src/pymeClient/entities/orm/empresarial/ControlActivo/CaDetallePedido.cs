/*
 * One line of an order: requested and received whole-unit counts for an asset, plus the receive
 * date. The line is tied to its order by the shared UiddPedido Guid rather than by a numeric key.
 */
using System;
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.ControlActivo
{
    [Obfuscation(Exclude =true)]
    public class CaDetallePedido
    {
        public long IdDetallePedido { get; set; }
        public Guid UiddPedido { get; set; }
        public int CantidadSolicitada { get; set; }
        public int CantidadRecibida { get; set; }
        public DateTime FechaRecibido { get; set; }
        public long IdActivoRef { get; set; }
        public CaActivo Activo { get; set; }
    }
}
