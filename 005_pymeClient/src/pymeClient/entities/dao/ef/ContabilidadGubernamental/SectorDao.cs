/*
 * Repository for Sector entities; every operation is inherited from RepositoryContext.
 */
using pymeClient.entities.Context;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class SectorDao:RepositoryContext<Sector>
    {
        public SectorDao() : base() { }
    }
}
