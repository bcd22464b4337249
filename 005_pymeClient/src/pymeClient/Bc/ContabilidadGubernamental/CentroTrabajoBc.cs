/*
 * Business logic for PresupuestoGobierno.CentroTrabajo records. It inherits everything from the
 * generic CodeBussinessLogicEf base over CentroTrabajoDao and adds only a paged-load shortcut with
 * a fixed ordering.
 */
using pymeClient.entities;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using pymeClient.entities.Context;
using static brateVex.utils.CustomizeTool;
using System;
using System.Linq.Expressions;


namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class CentroTrabajoBc:CodeBussinessLogicEf<PresupuestoGobierno.CentroTrabajo, CentroTrabajoDao>
    {
      

        public CentroTrabajoBc(EntityContext context)
            : base(context)
        {

        }

        public CentroTrabajoBc()
        { }

        public void ToSelectAll(BindEnumerableBreakEF<PresupuestoGobierno.CentroTrabajo> bindDataSourceProgress, Expression<Func<PresupuestoGobierno.CentroTrabajo, bool>> predicate = null, int pageSize = 200, Expression<Func<PresupuestoGobierno.CentroTrabajo, object>> includeExpression = null, bool loadLazy = false)
        {
            // Fixes the ordering key to IdCentroTrabajo and passes false as the base's fourth
            // argument. The predicate, page size, lazy flag and include expression are handed on
            // as received, including null.
            base.ToSelectAll(order => order.IdCentroTrabajo, bindDataSourceProgress, predicate, false, pageSize, loadLazy, includeExpression);
        }

    }

}
