/*
 * Records a quantity of one ItemV2, referenced by ItemRefId and the Item navigation, with
 * FechaRegistro, FechaModifico and IsEliminado like the other IInterceptores types here.
 */
using pymeClient.entities.orm.Interceptores;
using System;

namespace pymeClient.entities.orm.empresarial.PuntoVenta
{
    public class Componente : IInterceptores
    {
        public long IdComponente { get; set; }
        public long ItemRefId { get; set; }
        public virtual ItemV2 Item { get; set; }
        public decimal Cantidad { get; set; }
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }
    }
}
