/*
 * Business logic for PresupuestoGobierno.FuenteFinanciamiento. It adds only constructors to the
 * generic EF base over FuenteFinanciamientoDao.
 */
using pymeClient.entities;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using pymeClient.entities.Context;
using static brateVex.utils.CustomizeTool;
using System.Linq.Expressions;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class FuenteFinanciamientoBc : CodeBussinessLogicEf<PresupuestoGobierno.FuenteFinanciamiento, FuenteFinanciamientoDao>
    {
        public FuenteFinanciamientoBc(EntityContext entityContext)
            : base(entityContext)
        { }

        public FuenteFinanciamientoBc() { }


    }

}
