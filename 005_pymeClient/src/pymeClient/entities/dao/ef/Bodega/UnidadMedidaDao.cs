/*
 * Repository for UnidadDeMedida entities; every operation is inherited from RepositoryContext.
 */
using entities.orm.empresarial.bodega;
using pymeClient.entities.Context;

namespace pymeClient.entities.dao.ef.Bodega
{
    public class UnidadMedidaDao : RepositoryContext<UnidadDeMedida>
    {
        public UnidadMedidaDao() : base() { }
    }
}
