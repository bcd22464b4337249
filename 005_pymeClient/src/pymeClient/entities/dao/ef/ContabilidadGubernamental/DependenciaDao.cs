/*
 * Repository for Dependencia entities; every operation is inherited from RepositoryContext.
 */
using pymeClient.entities.Context;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class DependenciaDao:RepositoryContext<Dependencia>
    {
        public DependenciaDao() : base() { }
    }
}
