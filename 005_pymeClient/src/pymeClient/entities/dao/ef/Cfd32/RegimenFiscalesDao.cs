/*
 * Repository for RegimenFiscal entities built on RepositoryContext; the second constructor hands a
 * caller-supplied DbContext to the base.
 */
using pymeClient.entities.Context;
using pymeClient.entities.orm.ef.Cfd32;

namespace pymeClient.entities.dao.ef.Cfd32
{
    public class RegimenFiscalesDao : RepositoryContext<RegimenFiscal>
    {
        public RegimenFiscalesDao() : base() { }
        public RegimenFiscalesDao(System.Data.Entity.DbContext context) : base(context) { }
    }
}
