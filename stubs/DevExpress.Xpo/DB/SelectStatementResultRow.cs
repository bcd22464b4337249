// Stand-in for DevExpress.Xpo.DB.SelectStatementResultRow (DevExpress.Xpo): the values of one row (null for SQL NULL).
namespace DevExpress.Xpo.DB
{
    public class SelectStatementResultRow
    {
        public SelectStatementResultRow(object[] values)
        {
            Values = values;
        }

        public object[] Values { get; private set; }
    }
}
