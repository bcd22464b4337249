/*
 * Repository for Ciudad entities; the second constructor hands a caller-supplied DbContext to the
 * base.
 */
using entities.orm.essentials;
using pymeClient.entities.Context;
using System.Data.Entity;

namespace pymeClient.entities.dao.ef.PuntoVenta
{
    public class CiudadDao : RepositoryContext<Ciudad>
    {
        public CiudadDao() : base() { }
        public CiudadDao(DbContext context) : base(context) { }
    }
}
