/*
 * Business object for Organismo records that adds a listing call whose order is fixed to
 * IdOrganismo.
 */
using System;
using System.Data.Entity;
using System.Linq.Expressions;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using static brateVex.utils.CustomizeTool;
using PresupuestoGobierno;
using pymeClient.entities.Context;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class OrganismoBc : CodeBussinessLogicEf<Organismo, OrganismoDao>
    {
        /// <summary>
        /// Instancia un nuevo <see cref="pymeClient.entities.dao.ef.ContabilidadGubernamental.OrganismoDao"/>.
        /// </summary>
        /// <param name="context"></param>
        public OrganismoBc(EntityContext context) : base(context)
        {
        }
        public OrganismoBc()
        {
        }


        /// <summary>
        /// Fixes the sort key to IdOrganismo. The binding target, optional filter, page size (200
        /// unless given), single include expression and lazy-load flag are forwarded unchanged to
        /// the base ToSelectAll.
        /// </summary>
        public void ToSelectAll(BindEnumerableBreakEF<Organismo> bindDataSourceProgress, Expression<Func<Organismo, bool>> predicate = null, int pageSize = 200,Expression<Func<Organismo, object>> includeExpression = null,bool loadLazy= false)
        {
            ToSelectAll(order=> order.IdOrganismo, bindDataSourceProgress, predicate,pageSize:pageSize, includeExpressions: includeExpression, loadLazy:loadLazy);
        }
    }
}
