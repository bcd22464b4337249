/*
 * Warehouse record with a name and key that may be tied to a work center and to a CaArea. Both
 * keys are long?, so either link can be absent. FechaRegistro, FechaModifico and IsEliminado
 * repeat the trio carried by each IInterceptores entity here.
 */
using System;
using System.Reflection;


using pymeClient.entities.orm.Interceptores;
using PresupuestoGobierno;

namespace pymeClient.entities.orm.empresarial.ControlActivo
{
    [Obfuscation(Exclude =true)]
    public class CaAlmacen : IInterceptores
    {
        public long IdAlmacen { get; set; }
        public string Nombre { get; set; }
        public string Clave { get; set; }
        public long? CentroTrabajoRefId { get; set; }
        public virtual CentroTrabajo CentroTrabajo { get; set; }
        public virtual CaArea Area { get; set; }
        public long? AreaRefId { get; set; }
        public DateTime FechaRegistro {get; set;}
        public DateTime FechaModifico {get; set;}
        public bool IsEliminado { get; set; }
    }
}
