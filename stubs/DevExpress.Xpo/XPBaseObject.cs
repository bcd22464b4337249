// Stand-in for DevExpress.Xpo.XPBaseObject (DevExpress.Xpo): a persistent object with its own [Key] and optimistic
// locking.
namespace DevExpress.Xpo
{
    [NonPersistent]
    [OptimisticLocking(true)]
    public abstract class XPBaseObject : PersistentBase
    {
        protected XPBaseObject(Session session) : base(session) { }

        protected XPBaseObject() { }
    }
}
