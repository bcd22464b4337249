/*
 * Business logic for PresupuestoGobierno.PresupuestoTransferencias. It adds only constructors to
 * the generic EF base over PresupuestoTransferenciasDao.
 */
using pymeClient.entities;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using pymeClient.entities.Context;
using static brateVex.utils.CustomizeTool;
using System.Linq.Expressions;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class PresupuestoTransferenciasBc:CodeBussinessLogicEf<PresupuestoGobierno.PresupuestoTransferencias, PresupuestoTransferenciasDao>
    {
        public PresupuestoTransferenciasBc(EntityContext context)
            : base(context)
        { }

        public PresupuestoTransferenciasBc()
        { }

    }

}
