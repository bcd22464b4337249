/*
 * Repository for Organismo entities; every operation is inherited from RepositoryContext.
 */
using pymeClient.entities.Context;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class OrganismoDao:RepositoryContext<Organismo>
    {
        public OrganismoDao() : base() { }
    }
}
