// Stand-in for DevExpress.Data.Filtering.GroupOperatorType (DevExpress.Data).
namespace DevExpress.Data.Filtering
{
    public enum GroupOperatorType
    {
        And,
        Or
    }
}
