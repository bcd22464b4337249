/*
 * Repository for Entidad entities; every operation is inherited from RepositoryContext.
 */
using pymeClient.entities.Context;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class EntidadDao:RepositoryContext<Entidad>
    {
        public EntidadDao() : base() { }
    }
}
