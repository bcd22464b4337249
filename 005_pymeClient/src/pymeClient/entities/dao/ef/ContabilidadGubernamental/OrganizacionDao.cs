/*
 * Repository for Organizacion entities; every operation is inherited from RepositoryContext.
 */
using pymeClient.entities.Context;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class OrganizacionDao:RepositoryContext<Organizacion>
    {
        public OrganizacionDao() : base() { }
    }
}
