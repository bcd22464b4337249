/*
 * Repository for OrdenCompra on RepositoryContext; one constructor uses the base default, the
 * other passes a given DbContext.
 */
using pymeClient.entities.Context;
using pymeClient.entities.orm.empresarial.OrdenesCompra;

namespace pymeClient.entities.dao.OrdenesCompra
{
    public class OrdenCompraDao : RepositoryContext<OrdenCompra>
    {
        public OrdenCompraDao()
        {
        }

        public OrdenCompraDao(System.Data.Entity.DbContext context) : base(context)
        {
        }
    }
}
