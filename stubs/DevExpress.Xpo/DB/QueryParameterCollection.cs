// Stand-in for DevExpress.Xpo.DB.QueryParameterCollection (DevExpress.Xpo): the values of a query's parameters,
// bound as @p0, @p1, ...
using System.Collections.Generic;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo.DB
{
    public class QueryParameterCollection : List<OperandValue>
    {
        public QueryParameterCollection() { }

        public QueryParameterCollection(params OperandValue[] parameters) : base(parameters) { }
    }
}
