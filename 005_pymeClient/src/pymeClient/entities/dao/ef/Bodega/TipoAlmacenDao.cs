/*
 * Repository for TipoAlmacen entities; every operation is inherited from RepositoryContext.
 */
using entities.orm.empresarial.bodega;
using pymeClient.entities.Context;

namespace pymeClient.entities.dao.ef.Bodega
{
    public class TipoAlmacenDao : RepositoryContext<TipoAlmacen>
    {
        public TipoAlmacenDao() : base() { }
    }
}
