/*
 * Business object for PartidaPresupuestal records. It declares only a constructor taking an
 * EntityContext and a parameterless one, and inherits all other behaviour.
 */
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using PresupuestoGobierno;
using pymeClient.entities.Context;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class PartidaPresupuestalBc: CodeBussinessLogicEf<PartidaPresupuestal,PartidaPresupuestalDao>
    {
        /// <summary>
        /// Instancia un nuevo <see cref="PartidaPresupuestalDao"/>.
        /// </summary>
        /// <param name="context"></param>
        public PartidaPresupuestalBc(EntityContext context) : base(context)
        {
        }


        public PartidaPresupuestalBc()
        {
        }
    }
}
