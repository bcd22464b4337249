/*
 * Repository for Folio entities; the second constructor hands a caller-supplied DbContext to the
 * base.
 */
using pymeClient.entities.Context;
using pymeClient.entities.orm.ef.Cfd32;

namespace pymeClient.entities.dao.ef.Cfd32
{
    public class FoliosDao : RepositoryContext<Folio>
    {
        public FoliosDao() : base() { }
        public FoliosDao(System.Data.Entity.DbContext context) : base(context) { }
    }
}
