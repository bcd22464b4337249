/*
 * Repository for CaDetalleItemActivo entities; every operation is inherited from
 * RepositoryContext, with nothing added here.
 */
using pymeClient.entities.Context;
using pymeClient.entities.orm.empresarial.ControlActivo;

namespace pymeClient.entities.dao.ef.ControlActivo
{
    public class CaDetalleItemActivoDao : RepositoryContext<CaDetalleItemActivo>
    {
        public CaDetalleItemActivoDao() : base() { }
    }
}
