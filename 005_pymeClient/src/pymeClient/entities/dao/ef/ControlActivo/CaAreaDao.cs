/*
 * Repository for CaArea entities; every operation is inherited from RepositoryContext, nothing
 * added here.
 */
using pymeClient.entities.Context;
using pymeClient.entities.orm.empresarial.ControlActivo;

namespace pymeClient.entities.dao.ef.ControlActivo
{
    public class CaAreaDao : RepositoryContext<CaArea>
    {
        public CaAreaDao() : base() { }
    }
}
