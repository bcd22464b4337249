using pymeClient.entities;
using pymeClient.entities.Business;
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using pymeClient.entities.Context;
using brateVex.utils.CustomizeTool;
using System.Linq.Expressions;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    /// <summary>
    /// Business logic for dependencies. It uses only the base class's behaviour.
    /// </summary>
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
