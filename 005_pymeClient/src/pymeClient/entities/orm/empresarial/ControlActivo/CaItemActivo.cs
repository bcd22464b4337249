/*
 * Catalog entry for a kind of asset, with a name, a description, an optional type, an optional
 * category from TipoAlmacen and an optional budget line; CaDetalleItemActivo rows refine it.
 */
using System;
using System.Reflection;

using entities.orm.empresarial.bodega;

using pymeClient.entities.orm.Interceptores;
using PresupuestoGobierno;

namespace pymeClient.entities.orm.empresarial.ControlActivo
{
    [Obfuscation(Exclude =true)]
    public class CaItemActivo  : IInterceptores
    {
        public long IdItemActivo { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public ActivoType? Tipo { get; set; }
        public long? CategoriaIdRefId { get; set; }
        public virtual TipoAlmacen Categoria { get; set; }
        public long? PartidaPresupuestalRefId { get; set; }
        public virtual PartidaPresupuestal PartidaPresupuestal { get; set; }
        public override string ToString()
        {
            // The category shows only when the navigation is loaded. Nombre "Silla" with category
            // "Oficina" gives "Silla (Oficina)"; otherwise the result is just "Silla", even when
            // CategoriaIdRefId is set.
            if(this.Categoria!=null)return this.Nombre+" ("+this.Categoria.Nombre+")";
            else return this.Nombre;
        }
        public DateTime FechaRegistro {get; set;}
        public DateTime FechaModifico {get; set;}
        public bool IsEliminado { get; set; }
    }
}
