// Stand-in part of DevExpress.Xpo (DevExpress.Xpo.DB.Helpers): the SQL side of a data layer.
namespace DevExpress.Xpo.DB.Helpers
{
    public abstract class DataStore
    {
    }
}
