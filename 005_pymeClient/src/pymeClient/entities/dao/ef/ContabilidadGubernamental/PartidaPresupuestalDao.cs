/*
 * Repository for PartidaPresupuestal entities; every operation is inherited from
 * RepositoryContext, nothing added here.
 */
using pymeClient.entities.Context;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class PartidaPresupuestalDao:RepositoryContext<PartidaPresupuestal>
    {
        public PartidaPresupuestalDao() : base() { }
    }
}
