/*
 * Repository for Beneficiario entities; every operation is inherited from RepositoryContext.
 */
using pymeClient.entities.Context;
using PresupuestoGobierno;

namespace pymeClient.entities.dao.ef.ContabilidadGubernamental
{
    public class BeneficiarioDao:RepositoryContext<Beneficiario>
    {
        public BeneficiarioDao() : base() { }
    }
}
