/*
 * Business logic for PresupuestoGobierno.CuentaContableCentrosTrabajosHistorico records. It adds
 * only constructors to the generic EF base over CuentaContableCentrosTrabajosHistoricoDao.
 */
using pymeClient.entities;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using pymeClient.entities.Context;
using static brateVex.utils.CustomizeTool;
using System.Linq.Expressions;


namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class CuentaContableCentrosTrabajosHistoricoBc:CodeBussinessLogicEf<PresupuestoGobierno.CuentaContableCentrosTrabajosHistorico,CuentaContableCentrosTrabajosHistoricoDao>
    {
        public CuentaContableCentrosTrabajosHistoricoBc(EntityContext context)
            : base(context)
        {

        }

        public CuentaContableCentrosTrabajosHistoricoBc()
        { }


    }

}
