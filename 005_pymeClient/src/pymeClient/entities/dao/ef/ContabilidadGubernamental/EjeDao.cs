/*
 * Repository for Eje entities; every operation comes from RepositoryContext.
 */
using pymeClient.entities.Context;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class EjeDao:RepositoryContext<Eje>
    {
        public EjeDao() : base() { }
    }
}
