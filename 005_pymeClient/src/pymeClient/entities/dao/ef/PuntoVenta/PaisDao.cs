/*
 * Repository for Pais entities; the second constructor hands a caller-supplied DbContext to the
 * base.
 */
using entities.orm.essentials;
using pymeClient.entities.Context;
using System.Data.Entity;

namespace pymeClient.entities.dao.ef.PuntoVenta
{
    public class PaisDao : RepositoryContext<Pais>
    {
        public PaisDao() : base() { }
        public PaisDao(DbContext context) : base(context) { }
    }
}
