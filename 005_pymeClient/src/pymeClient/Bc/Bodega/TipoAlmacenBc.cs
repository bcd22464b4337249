using global::entities.orm.empresarial.bodega;
using pymeClient.entities.Context;
using pymeClient.entities.dao.ef.Bodega;
using static brateVex.utils.CustomizeTool;

namespace pymeClient.Bc.Bodega
{
    public class TipoAlmacenBc : CodeBussinessLogicEf<TipoAlmacen, TipoAlmacenDao>
    {
        
        public TipoAlmacenBc(EntityContext context)
            : base(context)
        {
        }

        public TipoAlmacenBc()
        {
        }

        /// <summary>
        /// Returns the stored warehouse type with the same trimmed name. If there is none, it saves
        /// the given one and returns it, or returns null when the save fails.
        /// </summary>
        public TipoAlmacen GuardaRecuperaTipoAlmacen(TipoAlmacen tipo)
        {
            TipoAlmacen almacen = new TipoAlmacen();
            // The names are trimmed before comparing but keep their case, so "Bodega" and "bodega"
            // count as different types.
            almacen = ToSelect(x => x.Nombre.Trim().Equals(tipo.Nombre.Trim()));
            // A found row with an id of zero or less is treated as not stored, and the given type
            // is saved instead.
            if (almacen != null && almacen.IdTipoAlmacen > 0)
            {
                return almacen;
            }
            else
            {
                CodeBussinessResponse response = ToSave(tipo);
                if (response.IsDone)
                {
                    almacen = tipo;
                }
                else
                {
                    almacen = null;
                }
                return almacen;
            }
        }

        /// <summary>
        /// Obtiene todos los Tipos de Almacen.
        /// </summary>
        /// <param name="bindDataSourceProgress">Delegado que se ejecutara en cada Page Size.</param>
        /// <param name="predicate">Criterio de Busqueda para el Skip</param>
        /// <param name="pageSize">Cantidad de registros por iteracion.</param>
        /// <param name="includeExpression">Expresión que incluye las entidades a cargar en cada registro.</param>
        /// <param name="loadLazy">Indica si se carga en memoria las entidades relacionadas a la misma</param>
        public void ToSelectAll(BindEnumerableBreakEF<TipoAlmacen> bindDataSourceProgress,
            System.Linq.Expressions.Expression<System.Func<TipoAlmacen, bool>> predicate,
            int pageSize = 200,
            System.Linq.Expressions.Expression<System.Func<TipoAlmacen, object>> includeExpression = null,
            bool loadLazy = false
            )
        {
            ToSelectAll(order => order.IdTipoAlmacen,
                bindDataSourceProgress,
                predicate,
                pageSize: pageSize,
                loadLazy: loadLazy,
                includeExpression: includeExpression
                );
        }
    }
}
