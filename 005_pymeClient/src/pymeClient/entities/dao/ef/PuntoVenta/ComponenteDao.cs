/*
 * Repository for Componente entities built on RepositoryContext; the second constructor hands a
 * caller-supplied DbContext to the base.
 */
using pymeClient.entities.Context;
using pymeClient.entities.orm.empresarial.PuntoVenta;

namespace pymeClient.entities.dao.ef.PuntoVenta
{
    public class ComponenteDao:RepositoryContext<Componente>
    {
        public ComponenteDao() : base() { }
        public ComponenteDao(System.Data.Entity.DbContext context) : base(context) { }
    }
}
