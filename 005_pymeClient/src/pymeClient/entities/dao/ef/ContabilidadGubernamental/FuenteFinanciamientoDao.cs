/*
 * Repository for FuenteFinanciamiento entities; every operation is inherited from
 * RepositoryContext, with nothing added here.
 */
using pymeClient.entities.Context;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class FuenteFinanciamientoDao:RepositoryContext<FuenteFinanciamiento>
    {
        public FuenteFinanciamientoDao() : base() { }
    }
}
