/*
 * Repository for CuentaContable entities; every operation is inherited from RepositoryContext,
 * nothing added here.
 */
using pymeClient.entities.Context;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class CuentaContableDao:RepositoryContext<CuentaContable>
    {
        public CuentaContableDao() : base() { }
    }
}
