/*
 * Repository for Cliente entities; every operation comes from RepositoryContext.
 */
using entities.orm.empresarial;
using pymeClient.entities.Context;

namespace pymeClient.entities.dao.ef.Empresarial
{
    public class ClienteDao:RepositoryContext<Cliente>
    {
        public ClienteDao() : base() { }
    }
}
