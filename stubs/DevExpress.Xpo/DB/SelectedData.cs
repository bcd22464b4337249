// Stand-in for DevExpress.Xpo.DB.SelectedData (DevExpress.Xpo): the result sets of Session.ExecuteQuery.
namespace DevExpress.Xpo.DB
{
    public class SelectedData
    {
        public SelectedData(params SelectStatementResult[] resultSet)
        {
            ResultSet = resultSet;
        }

        public SelectStatementResult[] ResultSet { get; private set; }
    }
}
