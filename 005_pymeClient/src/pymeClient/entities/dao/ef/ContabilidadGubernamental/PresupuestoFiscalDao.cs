/*
 * Repository for PresupuestoFiscal entities; every operation is inherited from RepositoryContext,
 * nothing added here.
 */
using pymeClient.entities.Context;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class PresupuestoFiscalDao:RepositoryContext<PresupuestoFiscal>
    {
        public PresupuestoFiscalDao() : base() { }
    }
}
