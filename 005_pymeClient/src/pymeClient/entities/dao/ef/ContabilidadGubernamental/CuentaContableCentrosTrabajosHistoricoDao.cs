/*
 * Repository for CuentaContableCentrosTrabajosHistorico entities; every operation is inherited
 * from RepositoryContext, with no members added here.
 */
using pymeClient.entities.Context;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class CuentaContableCentrosTrabajosHistoricoDao:RepositoryContext<CuentaContableCentrosTrabajosHistorico>
    {
        public CuentaContableCentrosTrabajosHistoricoDao() : base() { }
    }
}
