/*
 * Repository for ItemV2 entities on RepositoryContext; the second constructor hands a
 * caller-supplied DbContext to the base.
 */
using pymeClient.entities.Context;
using pymeClient.entities.orm.empresarial.PuntoVenta;

namespace pymeClient.entities.dao.ef.PuntoVenta
{
    public class ItemV2Dao:RepositoryContext<ItemV2>
    {
        public ItemV2Dao() : base() { }
        public ItemV2Dao(System.Data.Entity.DbContext context) : base(context) { }
    }
}
