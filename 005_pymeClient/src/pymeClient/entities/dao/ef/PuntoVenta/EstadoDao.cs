/*
 * Repository for Estado entities; the second constructor hands a caller-supplied DbContext to the
 * base.
 */
using entities.orm.essentials;
using pymeClient.entities.Context;
using System.Data.Entity;

namespace pymeClient.entities.dao.ef.PuntoVenta
{
    public class EstadoDao : RepositoryContext<Estado>
    {
        public EstadoDao() : base() { }
        public EstadoDao(DbContext context) : base(context) { }
    }
}
