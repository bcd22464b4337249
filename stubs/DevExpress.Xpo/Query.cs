// Stand-in for DevExpress.Xpo.Query<T>, which the code makes as new Query<T>(session): the same as XPQuery<T>.
namespace DevExpress.Xpo
{
    public class Query<T> : XPQuery<T>
    {
        public Query(Session session) : base(session) { }
    }
}
