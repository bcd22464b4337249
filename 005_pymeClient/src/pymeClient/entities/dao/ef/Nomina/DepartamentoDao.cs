/*
 * Repository for NomDepartamento entities; every operation is inherited from RepositoryContext,
 * with no members added here.
 */
using pymeClient.entities.Context;
using pymeClient.entities.orm.empresarial.Nomina;
using System.Runtime.CompilerServices;

namespace pymeClient.entities.dao.ef.Nomina
{
    public class DepartamentoDao:RepositoryContext<NomDepartamento>
    {
        public DepartamentoDao() : base() { }
    }
}
