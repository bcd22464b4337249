/*
 * Business object for TipoOrganismo records. It declares only its two constructors, so every other
 * operation is inherited from the base class.
 */
using pymeClient.entities.dao.ef.ContabilidadGubernamental;
using PresupuestoGobierno;
using pymeClient.entities.Context;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    public class TipoOrganismoBc : CodeBussinessLogicEf<TipoOrganismo, TipoOrganismoDao>
    {
        /// <summary>
        /// Instancia un nuevo <see cref="pymeClient.entities.dao.ef.ContabilidadGubernamental.TipoOrganismoDao"/>.
        /// </summary>
        /// <param name="entityContext"></param>
        public TipoOrganismoBc(EntityContext entityContext) : base(entityContext)
        {
        }
        public TipoOrganismoBc()
        {
        }
    }
}
