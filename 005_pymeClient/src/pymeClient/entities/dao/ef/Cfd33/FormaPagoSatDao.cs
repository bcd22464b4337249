/*
 * Repository for FormaPagoSat entities built on RepositoryContext; the second constructor hands a
 * caller-supplied DbContext to the base.
 */
using pymeClient.entities.Context;
using pymeClient.entities.orm.ef.Cfd33;
using System.Data.Entity;

namespace pymeClient.entities.dao.ef.Cfd33
{
    public class FormaPagoSatDao : RepositoryContext<FormaPagoSat>
    {
        public FormaPagoSatDao() : base() { }
        public FormaPagoSatDao(DbContext context) : base(context) { }
    }
}
