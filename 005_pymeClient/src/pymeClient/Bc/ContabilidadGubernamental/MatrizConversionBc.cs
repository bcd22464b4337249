/*
 * Business logic for PresupuestoGobierno.MatrizConversion. It adds only constructors to the
 * generic EF base over MatrizConversionDao.
 */
using pymeClient.entities;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using pymeClient.entities.Context;
using static brateVex.utils.CustomizeTool;
using System.Linq.Expressions;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class MatrizConversionBc:CodeBussinessLogicEf<PresupuestoGobierno.MatrizConversion, MatrizConversionDao>
    {
        public MatrizConversionBc(EntityContext context)
            : base(context)
        { }

        public MatrizConversionBc()
        { }

    }

}
