using global::entities.orm.empresarial.bodega;
using pymeClient.entities.Context;
using pymeClient.entities.dao.ef.Bodega;
using static brateVex.utils.CustomizeTool;

namespace pymeClient.Bc.Bodega
{
    public class UnidadMedidaBc : CodeBussinessLogicEf<UnidadDeMedida, UnidadMedidaDao>
    {
        public UnidadMedidaBc(EntityContext entityContext)
            : base(entityContext)
        {
        }

        public UnidadMedidaBc()
        {
        }

        /// <summary>
        /// Returns the stored unit with the same trimmed sign. If there is none, it saves the given
        /// item and returns it, or returns null when the save fails.
        /// </summary>
        public UnidadDeMedida GuardaRecuperaUnidad(UnidadDeMedida item)
        {
            UnidadDeMedida unidad = new UnidadDeMedida();
            // The signs are trimmed but keep their case, so "KG" and "kg" are saved as separate
            // units.
            unidad = ToSelect(x => x.Signo.Trim().Equals(item.Signo.Trim()));
            // A found row with an id of zero or less is treated as absent, and the given item is
            // saved.
            if (unidad != null && unidad.IdUnidadDeMedida > 0)
            {
                return unidad;
            }
            else
            {
                CodeBussinessResponse response = ToSave(item);
                if (response.IsDone)
                {
                    unidad = item;
                }
                else
                {
                    unidad = null;
                }
                return unidad;
            }
        }

        /// <summary>
        /// Obtiene todos las Unidades de Medida.
        /// </summary>
        /// <param name="bindDataSourceProgress">Delegado que se ejecutara en cada Page Size.</param>
        /// <param name="predicate">Criterio de Busqueda para el Skip</param>
        /// <param name="pageSize">Cantidad de registros por iteracion.</param>
        /// <param name="includeExpression">Expresión que incluye las entidades a cargar en cada registro.</param>
        /// <param name="loadLazy">Indica si se carga en memoria las entidades relacionadas a la misma</param>
        public void ToSelectAll(BindEnumerableBreakEF<UnidadDeMedida> bindDataSourceProgress,
            System.Linq.Expressions.Expression<System.Func<UnidadDeMedida, bool>> predicate = null,
            int pageSize = 200,
            System.Linq.Expressions.Expression<System.Func<UnidadDeMedida, object>> includeExpression = null,
            bool loadLazy = false
            )
        {
            ToSelectAll(order => order.IdUnidadDeMedida,
                bindDataSourceProgress,
                predicate,
                pageSize: pageSize,
                loadLazy: loadLazy,
                includeExpression: includeExpression
                );
        }
    }
}
