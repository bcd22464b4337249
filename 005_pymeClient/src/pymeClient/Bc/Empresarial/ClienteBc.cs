/*
 * Business logic over customers: constructors plus a paged select that binds results through a
 * progress-aware data source, ordered by the customer's IdPersona.
 */
using static brateVex.utils.CustomizeTool;
using System;
using pymeClient.entities.Context;
using pymeClient.entities.dao.ef.Empresarial;
using entities.orm.empresarial;
using System.Linq.Expressions;

namespace pymeClient.Bc.Empresarial
{
    public class ClienteBc : CodeBussinessLogicEf<Cliente, ClienteDao>
    {
        public ClienteBc(EntityContext entityContext) : base(entityContext)
        {
        }

        public ClienteBc()
        {

        }

        /// <summary>
        /// Unlike the other ToSelectAll overloads, the predicate has no default and must be passed.
        /// The include expression is wrapped in a one-element array, which holds null when none is
        /// given.
        /// </summary>
        public void ToSelectAll(BindEnumerableBreakEF<Cliente> bindDataSourceProgress, System.Linq.Expressions.Expression<Func<global::entities.orm.empresarial.Cliente, bool>> predicate, int pageSize = 200, System.Linq.Expressions.Expression<Func<Cliente, object>> includeExpression = null, bool loadLazy = false)
        {
            ToSelectAll(order => order.IdPersona, bindDataSourceProgress, predicate, false, pageSize, loadLazy, new System.Linq.Expressions.Expression<Func<Cliente, object>>[] { includeExpression });

        }


    }
}
