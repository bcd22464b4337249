/*
 * Business object for Funcion records that adds a listing call whose order is fixed to IdFuncion.
 */
using System;
using System.Linq.Expressions;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using static brateVex.utils.CustomizeTool;
using PresupuestoGobierno;
using pymeClient.entities.Context;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class FuncionBc: CodeBussinessLogicEf<Funcion,FuncionDao>
    {
        /// <summary>
        /// Instancia un nuevo <see cref="pymeClient.entities.dao.ef.ContabilidadGubernamental.FuncionDao"/>.
        /// </summary>
        /// <param name="context"></param>
        public FuncionBc(EntityContext context) : base(context)
        {
        }
        public FuncionBc()
        {
        }
        /// <summary>
        /// Fixes the sort key to IdFuncion. The binding target, optional filter, page size (200
        /// unless given), single include expression and lazy-load flag are forwarded unchanged to
        /// the base ToSelectAll.
        /// </summary>
        public void ToSelectAll(BindEnumerableBreakEF<Funcion> bindDataSourceProgress, Expression<Func<Funcion, bool>> predicate = null, int pageSize = 200,Expression<Func<Funcion, object>> includeExpression = null,bool loadLazy= false)
        {
            ToSelectAll(order=> order.IdFuncion, bindDataSourceProgress, predicate,pageSize:pageSize, includeExpressions: includeExpression, loadLazy:loadLazy);
        }
    }
}
