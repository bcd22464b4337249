/*
 * Repository for TipoGasto entities; every operation is inherited from RepositoryContext.
 */
using pymeClient.entities.Context;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class TipoGastoDao:RepositoryContext<TipoGasto>
    {
        public TipoGastoDao() : base() { }
    }
}
