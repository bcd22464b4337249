/*
 * Business logic for PresupuestoGobierno.CuentaContable. It adds only constructors to the generic
 * EF base over CuentaContableDao.
 */
using pymeClient.entities;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using pymeClient.entities.Context;
using static brateVex.utils.CustomizeTool;
using System.Linq.Expressions;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class CuentaContableBc:CodeBussinessLogicEf<PresupuestoGobierno.CuentaContable, CuentaContableDao>
    {
        public CuentaContableBc(EntityContext context)
            : base(context)
        {

        }

        public CuentaContableBc()
        { }
    }

}
