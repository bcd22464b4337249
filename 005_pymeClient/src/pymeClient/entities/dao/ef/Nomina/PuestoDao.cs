/*
 * Repository for NomPuesto entities; every operation is inherited from RepositoryContext.
 */
using pymeClient.entities.Context;
using pymeClient.entities.orm.empresarial.Nomina;

namespace pymeClient.entities.dao.ef.Nomina
{
    public class PuestoDao:RepositoryContext<NomPuesto>
    {
        public PuestoDao() : base() { }
    }
}
