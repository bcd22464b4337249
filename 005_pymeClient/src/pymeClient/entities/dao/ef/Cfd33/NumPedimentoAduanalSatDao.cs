/*
 * Repository for NumPedimentoAduanaSat entities built on RepositoryContext; the second constructor
 * hands a caller-supplied DbContext to the base class.
 */
using pymeClient.entities.Context;
using pymeClient.entities.orm.ef.Cfd33;
using System.Data.Entity;

namespace pymeClient.entities.dao.ef.Cfd33
{
    public class NumPedimentoAduanalSatDao : RepositoryContext<NumPedimentoAduanaSat>
    {
        public NumPedimentoAduanalSatDao() : base() { }
        public NumPedimentoAduanalSatDao(DbContext context) : base(context) { }
    }
}
