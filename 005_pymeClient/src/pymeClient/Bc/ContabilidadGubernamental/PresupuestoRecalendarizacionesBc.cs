/*
 * Business logic for PresupuestoGobierno.PresupuestoRecalendarizaciones. It adds only constructors
 * to the generic EF base over PresupuestoRecalendarizacionesDao.
 */
using pymeClient.entities;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using pymeClient.entities.Context;
using static brateVex.utils.CustomizeTool;
using System.Linq.Expressions;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class PresupuestoRecalendarizacionesBc : CodeBussinessLogicEf<PresupuestoGobierno.PresupuestoRecalendarizaciones, PresupuestoRecalendarizacionesDao>
    {
        public PresupuestoRecalendarizacionesBc(EntityContext context)
            : base(context)
        { }

        public PresupuestoRecalendarizacionesBc()
        { }

    }

}
