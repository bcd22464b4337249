/*
 * Asset order header for a department, work center and warehouse. CaDetallePedido lines join it
 * through the shared UiddPedido Guid, and every other reference is a raw id.
 */
using System;
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.ControlActivo
{
    [Obfuscation(Exclude =true)]
    public class CaPedido
    {
        public long IdPedido { get; set; }
        public Guid UiddPedido { get; set; }
        public long IdDepartamento { get; set; }
        public long IdCentroTrabajo { get; set; }
        public long IdAlmacen { get; set; }
        public DateTime FechaPedido { get; set; }
        public long IdResponsableSolicito { get; set; }
        public long IdResponsableRecibio { get; set; }
    }
}
