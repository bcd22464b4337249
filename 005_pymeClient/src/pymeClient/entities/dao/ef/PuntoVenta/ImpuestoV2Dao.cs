/*
 * Repository for ImpuestoV2 entities built on RepositoryContext; the second constructor hands a
 * caller-supplied DbContext to the base.
 */
using pymeClient.entities.Context;
using pymeClient.entities.orm.empresarial.PuntoVenta;

namespace pymeClient.entities.dao.ef.PuntoVenta
{
    public class ImpuestoV2Dao: RepositoryContext<ImpuestoV2>
    {
        public ImpuestoV2Dao() : base()  { }
        public ImpuestoV2Dao(System.Data.Entity.DbContext context) : base(context){ }
    }
}
