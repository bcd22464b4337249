/*
 * Repository for SubPrograma entities; every operation is inherited from RepositoryContext.
 */
using pymeClient.entities.Context;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class SubProgramaDao:RepositoryContext<SubPrograma>
    {
        public SubProgramaDao() : base() { }
    }
}
