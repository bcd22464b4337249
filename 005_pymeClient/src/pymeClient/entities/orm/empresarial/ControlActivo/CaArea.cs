/*
 * Area catalog entry holding a name and key plus the registration, modification and deletion
 * fields; CaAlmacen points to it through its optional AreaRefId.
 */
using System;
using System.Reflection;

using pymeClient.entities.orm.Interceptores;

namespace pymeClient.entities.orm.empresarial.ControlActivo
{
    [Obfuscation(Exclude = true)]
    [Obfuscation(Exclude = true)]
    public class CaArea : IInterceptores
    {
        public long IdArea { get; set; }
        public string Nombre { get; set; }
        public string Clave { get; set; }
        public DateTime FechaRegistro {get; set;}
        public DateTime FechaModifico {get; set;}
        public bool IsEliminado { get; set; }
    }
}
