/*
 * Business object for Entidad records. It declares only its two constructors, so all other
 * behaviour comes from the base class.
 */
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using PresupuestoGobierno;
using pymeClient.entities.Context;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class EntidadBc : CodeBussinessLogicEf<Entidad, EntidadDao>
    {
        /// <summary>
        /// Instancia un nuevo <see cref="EntidadBc"/>.
        /// </summary>
        /// <param name="entityContext"></param>
        public EntidadBc(EntityContext entityContext) : base(entityContext)
        {
        }
        public EntidadBc()
        {
        }
    }
}
