/*
 * Repository for Sucursal entities on RepositoryContext; the second constructor hands a
 * caller-supplied DbContext to the base.
 */
using System.Data.Entity;
using entities.orm.empresarial;
using pymeClient.entities.Context;

namespace pymeClient.entities.dao.ef.Empresarial
{
    public class SucursalDao:RepositoryContext<Sucursal>
    {
        public SucursalDao() : base(){ }

        public SucursalDao(DbContext context):base(context) { }
    }
}
