// Stand-in for DevExpress.Xpo.XPQueryExtensions (DevExpress.Xpo): session.Query<T>().
namespace DevExpress.Xpo
{
    public static class XPQueryExtensions
    {
        public static XPQuery<T> Query<T>(this Session session)
        {
            return new XPQuery<T>(session);
        }
    }
}
