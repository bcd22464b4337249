/*
 * Business logic for PresupuestoGobierno.TipoGasto. It adds only constructors to the generic EF
 * base over TipoGastoDao.
 */
using pymeClient.entities;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using pymeClient.entities.Context;
using static brateVex.utils.CustomizeTool;
using System.Linq.Expressions;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class TipoGastoBc : CodeBussinessLogicEf<PresupuestoGobierno.TipoGasto, TipoGastoDao>
    {
        public TipoGastoBc(EntityContext entityContext)
            : base(entityContext)
        { }

        public TipoGastoBc()
        { }

    }

}
