/*
 * Business logic for CaDetalleSalida rows on the generic EF base. It adds a paged-load shortcut
 * that always orders by the detail id.
 */
using pymeClient.entities;
using pymeClient.entities.dao.ef.ControlActivo;
using pymeClient.entities.orm.empresarial.ControlActivo;
using static brateVex.utils.CustomizeTool;
using System;
using System.Linq.Expressions;

namespace pymeClient.Bc.ControlActivo
{
    public class CaDetalleSalidaBc : CodeBussinessLogicEf<CaDetalleSalida, CaDetalleSalidaDao>
    {
        public CaDetalleSalidaBc()
        {
        }

        public CaDetalleSalidaBc(entities.Context.EntityContext context)
            : base(context)
        {
        }

        public void ToSelectAll(BindEnumerableBreakEF<CaDetalleSalida> bindDataSourceProgress, Expression<Func<CaDetalleSalida, bool>> predicate = null, int pageSize = 200, Expression<Func<CaDetalleSalida, object>> includeExpression = null, bool loadLazy = false)
        {
            // Fixes ordering to IdDetalleSalida and the base's fourth argument to false. The other
            // arguments pass through unchanged.
            base.ToSelectAll(order => order.IdDetalleSalida, bindDataSourceProgress, predicate, false, pageSize, loadLazy, includeExpression);
        }
    }
}
