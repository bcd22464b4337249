// Stand-in for DevExpress.Xpo.XPLiteObject (DevExpress.Xpo): a persistent object without optimistic locking or
// deferred deletion.
namespace DevExpress.Xpo
{
    [NonPersistent]
    [OptimisticLocking(false)]
    public abstract class XPLiteObject : XPBaseObject
    {
        protected XPLiteObject(Session session) : base(session) { }

        protected XPLiteObject() { }
    }
}
