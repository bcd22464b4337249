/*
 * Business logic for PresupuestoGobierno.PresupuestoFiscal. It adds only constructors to the
 * generic EF base over PresupuestoFiscalDao.
 */
using pymeClient.entities;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using pymeClient.entities.Context;
using static brateVex.utils.CustomizeTool;
using System.Linq.Expressions;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class PresupuestoFiscalBc : CodeBussinessLogicEf<PresupuestoGobierno.PresupuestoFiscal, PresupuestoFiscalDao>
    {
        public PresupuestoFiscalBc(EntityContext entityContext)
            : base(entityContext)
        { }

        public PresupuestoFiscalBc()
        { }

     }

}
