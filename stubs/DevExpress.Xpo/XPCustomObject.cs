// Stand-in for DevExpress.Xpo.XPCustomObject (DevExpress.Xpo): a persistent object with its own [Key], optimistic
// locking and deferred deletion (a deleted row stays, marked in GCRecord).
namespace DevExpress.Xpo
{
    [NonPersistent]
    [OptimisticLocking(true)]
    [DeferredDeletion(true)]
    public abstract class XPCustomObject : XPBaseObject
    {
        protected XPCustomObject(Session session) : base(session) { }

        protected XPCustomObject() { }
    }
}
