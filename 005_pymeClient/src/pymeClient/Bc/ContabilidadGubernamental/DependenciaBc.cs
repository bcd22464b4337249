/*
 * Business logic for PresupuestoGobierno.Dependencia. It adds only constructors to the generic EF
 * base over DependenciaDao.
 */
using pymeClient.entities;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using pymeClient.entities.Context;
using static brateVex.utils.CustomizeTool;
using System.Linq.Expressions;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class DependenciaBc:CodeBussinessLogicEf< PresupuestoGobierno.Dependencia,DependenciaDao>
    {
        public DependenciaBc(EntityContext context)
            : base(context)
        {

        }

        public DependenciaBc()
        { }
    }

}
