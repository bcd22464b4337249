/*
 * Repository whose entity type is ImpuestoAplicadoV2, built on RepositoryContext; the second
 * constructor hands a caller-supplied DbContext to the base.
 */
using pymeClient.entities.Context;
using pymeClient.entities.orm.empresarial.PuntoVenta;

namespace pymeClient.entities.dao.ef.PuntoVenta
{
    public class ImpuestoAplicadoDao:RepositoryContext<ImpuestoAplicadoV2>
    {
        public ImpuestoAplicadoDao() : base() { }
        public ImpuestoAplicadoDao(System.Data.Entity.DbContext context) : base(context) { }
    }
}
