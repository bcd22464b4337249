/*
 * Links one ImpuestoV2, by ImpuestoRefId and navigation, to a per-unit tax amount in
 * ImpuestoUnitario, with FechaRegistro, FechaModifico and IsEliminado like the other
 * IInterceptores types here.
 */
using pymeClient.entities.orm.Interceptores;
using System;

namespace pymeClient.entities.orm.empresarial.PuntoVenta
{
    public class ImpuestoAplicadoV2 : IInterceptores
    {
        public long IdImpuestoAplicado { get; set; }
        public long ImpuestoRefId { get; set; }
        public virtual ImpuestoV2 Impuesto { get; set; }
        public decimal ImpuestoUnitario { get; set; }
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }
    }
}
