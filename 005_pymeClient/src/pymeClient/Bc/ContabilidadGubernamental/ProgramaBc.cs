/*
 * Business object for Programa records that adds a listing call whose order is fixed to
 * IdPrograma.
 */
using System;
using System.Linq.Expressions;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using static brateVex.utils.CustomizeTool;
using PresupuestoGobierno;
using pymeClient.entities.Context;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class ProgramaBc: CodeBussinessLogicEf<Programa, ProgramaDao>
    {
        /// <summary>
        /// Instancia un nuevo <see cref="ProgramaBc"/>.
        /// </summary>
        /// <param name="entityContext"></param>
        public ProgramaBc(EntityContext entityContext) : base(entityContext)
        {
        }
        public ProgramaBc()
        {
        }
        /// <summary>
        /// Fixes the sort key to IdPrograma. The binding target, optional filter, page size (200
        /// unless given), single include expression and lazy-load flag are forwarded unchanged to
        /// the base ToSelectAll.
        /// </summary>
        public void ToSelectAll(BindEnumerableBreakEF<Programa> bindDataSourceProgress, Expression<Func<Programa, bool>> predicate = null, int pageSize = 200,Expression<Func<Programa, object>> includeExpression = null,bool loadLazy= false)
        {
            ToSelectAll(order=> order.IdPrograma, bindDataSourceProgress, predicate,pageSize:pageSize, includeExpressions: includeExpression, loadLazy:loadLazy);
        }
    }
}
