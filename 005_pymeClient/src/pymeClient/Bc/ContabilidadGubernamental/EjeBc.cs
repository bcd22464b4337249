/*
 * Business object for Eje records that adds a listing call whose order is fixed to IdEje.
 */
using System;
using System.Linq.Expressions;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using static brateVex.utils.CustomizeTool;
using PresupuestoGobierno;
using pymeClient.entities.Context;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    /// <summary>
    /// Clase para el manejo de la entidad "Eje".
    /// </summary>
    public class EjeBc : CodeBussinessLogicEf<Eje, EjeDao>
    {
        /// <summary>
        /// Instancia un nuevo <see cref="EjeBc"/>.
        /// </summary>
        /// <param name="entityContext"></param>
        public EjeBc(EntityContext entityContext) : base(entityContext)
        {
        }
        public EjeBc()
        {
        }
        /// <summary>
        /// Fixes the sort key to IdEje. The binding target, optional filter, page size (200 unless
        /// given), single include expression and lazy-load flag go unchanged to the base
        /// ToSelectAll.
        /// </summary>
        public void ToSelectAll(BindEnumerableBreakEF<Eje> bindDataSourceProgress, Expression<Func<Eje, bool>> predicate = null, int pageSize = 200, Expression<Func<Eje, object>> includeExpression = null, bool loadLazy = false)
        {
            ToSelectAll(order=>order.IdEje, bindDataSourceProgress, predicate,pageSize:pageSize, includeExpressions: includeExpression, loadLazy:loadLazy);
        }
    }
}
