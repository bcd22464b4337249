/*
 * Repository for TransaccionSalida entities built on RepositoryContext; the second constructor
 * hands a caller-supplied DbContext to the base class.
 */
using pymeClient.entities.Context;
using pymeClient.entities.orm.empresarial.PuntoVenta;

namespace pymeClient.entities.dao.ef.PuntoVenta
{
    public class TransaccionSalidaDao:RepositoryContext<TransaccionSalida>
    {
        public TransaccionSalidaDao() : base() { }
        public TransaccionSalidaDao(System.Data.Entity.DbContext context) : base(context) { }
    }
}
