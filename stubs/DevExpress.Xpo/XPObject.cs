// Stand-in for DevExpress.Xpo.XPObject (DevExpress.Xpo): an XPCustomObject keyed by Oid, an int that the database
// numbers (column OID).
namespace DevExpress.Xpo
{
    [NonPersistent]
    [OptimisticLocking(true)]
    [DeferredDeletion(true)]
    public abstract class XPObject : XPCustomObject
    {
        private int _oid = -1;

        protected XPObject(Session session) : base(session) { }

        protected XPObject() { }

        [Key(true)]
        [Persistent("OID")]
        public int Oid
        {
            get { return _oid; }
            set { SetPropertyValue("Oid", ref _oid, value); }
        }
    }
}
