// Stand-in for DevExpress.Xpo.UnitOfWork (DevExpress.Xpo): a session that keeps the objects made, changed, saved and
// deleted in it and writes them together (one database transaction) at CommitChanges; RollbackTransaction and
// DropChanges forget them (changed objects get their last read values back).
using System.Collections.Generic;

namespace DevExpress.Xpo
{
    public class UnitOfWork : Session
    {
        public UnitOfWork() { }

        public UnitOfWork(IDataLayer layer, params System.IDisposable[] disposeOnDisconnect) : base(layer, disposeOnDisconnect) { }

        internal override bool TracksNewObjects { get { return true; } }

        internal override bool TracksChanges { get { return true; } }

        public override bool InTransaction { get { return true; } }

        public virtual void CommitChanges()
        {
            CommitPending();
        }

        /// <summary>Writes the changes now, in the transaction that CommitChanges ends.</summary>
        public virtual void FlushChanges()
        {
            CommitPending();
        }

        public override void CommitTransaction()
        {
            CommitChanges();
        }

        public override void BeginTransaction() { }

        public override void RollbackTransaction()
        {
            DropPending();
        }

        public void DropChanges()
        {
            RollbackTransaction();
        }

        public void ReloadChangedObjects()
        {
            DropPending();
        }
    }
}
