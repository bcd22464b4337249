// Stand-in for DevExpress.Xpo.ExplicitUnitOfWork (DevExpress.Xpo): a unit of work that opens a database transaction
// at its first read and keeps it (its reads and writes inside it) until CommitChanges or RollbackTransaction.
namespace DevExpress.Xpo
{
    public class ExplicitUnitOfWork : UnitOfWork
    {
        private bool _open;
        private bool _rollbackAtExit;

        public ExplicitUnitOfWork() { }

        public ExplicitUnitOfWork(IDataLayer layer, params System.IDisposable[] disposeOnDisconnect) : base(layer, disposeOnDisconnect) { }

        internal override void BeforeDatabaseAccess()
        {
            if (_open && Layer.TransactionDepth > 0) return;
            Layer.BeginTransaction();
            if (!_rollbackAtExit) RollbackAtExit(new System.WeakReference(this));
            _rollbackAtExit = true;
            _open = true;
        }

        /// <summary>
        /// A transaction still open when the program ends (a window that kept its unit of work) is rolled back then, as the
        /// server would on the dropped connection, before MySql.Data's finalizer tries it over a socket already finalized.
        /// </summary>
        private static void RollbackAtExit(System.WeakReference unitOfWork)
        {
            System.AppDomain.CurrentDomain.ProcessExit += (sender, e) =>
            {
                var uow = unitOfWork.Target as ExplicitUnitOfWork;
                if (uow != null && uow._open) uow.EndTransaction(false);
            };
        }

        public override void CommitChanges()
        {
            CommitPending();
            EndTransaction(true);
        }

        public override void FlushChanges()
        {
            CommitPending();
        }

        public override void RollbackTransaction()
        {
            DropPending();
            EndTransaction(false);
        }

        private void EndTransaction(bool commit)
        {
            if (!_open) return;
            _open = false;
            if (DataLayer == null || Layer.TransactionDepth == 0) return;
            if (commit) Layer.CommitTransaction();
            else Layer.RollbackTransaction();
        }

        /// <summary>Disconnecting rolls back the transaction still open, as the connection it holds is released.</summary>
        public override void Disconnect()
        {
            if (_open) EndTransaction(false);
            base.Disconnect();
        }
    }
}
