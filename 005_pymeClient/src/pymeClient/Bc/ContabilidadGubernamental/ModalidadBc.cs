/*
 * Business object for Modalidad records that adds a listing call whose order is fixed to
 * IdModalidad.
 */
using System;
using System.Linq.Expressions;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using static brateVex.utils.CustomizeTool;
using PresupuestoGobierno;
using pymeClient.entities.Context;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class ModalidadBc : CodeBussinessLogicEf<Modalidad, ModalidadDao>
    {
        /// <summary>
        /// Instancia un nuevo <see cref="pymeClient.entities.dao.ef.ContabilidadGubernamental.ModalidadDao"/>.
        /// </summary>
        /// <param name="entityContext"></param>
        public ModalidadBc(EntityContext entityContext) : base(entityContext)
        {
        }

        public ModalidadBc()
        {
        }

        /// <summary>
        /// Fixes the sort key to IdModalidad. The binding target, optional filter, page size (200
        /// unless given), single include expression and lazy-load flag are forwarded unchanged to
        /// the base ToSelectAll.
        /// </summary>
        public void ToSelectAll(BindEnumerableBreakEF<Modalidad> bindDataSourceProgress, Expression<Func<Modalidad, bool>> predicate = null, int pageSize = 200,Expression<Func<Modalidad, object>> includeExpression = null,bool loadLazy= false)
        {
            ToSelectAll(order=> order.IdModalidad, bindDataSourceProgress, predicate,pageSize:pageSize, includeExpressions: includeExpression, loadLazy:loadLazy);
        }
    }
}
