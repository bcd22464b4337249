/*
 * Business object for SubPrograma records. It declares only its two constructors, so all other
 * behaviour is inherited from the base class.
 */
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using PresupuestoGobierno;
using pymeClient.entities.Context;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class SubProgramaBc : CodeBussinessLogicEf<SubPrograma, SubProgramaDao>
    {
        /// <summary>
        /// Instancia un nuevo <see cref="pymeClient.entities.dao.ef.ContabilidadGubernamental.SubProgramaDao"/>.
        /// </summary>
        /// <param name="entityContext"></param>
        public SubProgramaBc(EntityContext entityContext) : base(entityContext)
        {
        }
        public SubProgramaBc()
        {
        }
    }
}
