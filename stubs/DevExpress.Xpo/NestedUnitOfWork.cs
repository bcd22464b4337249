// Stand-in for DevExpress.Xpo.NestedUnitOfWork (DevExpress.Xpo): made by Session.BeginNestedUnitOfWork. The
// stand-in's nested unit of work works on the parent's data layer with objects of its own and writes them to the
// database at CommitChanges.
namespace DevExpress.Xpo
{
    public class NestedUnitOfWork : UnitOfWork
    {
        internal NestedUnitOfWork(Session parent) : base(parent.DataLayer)
        {
            Parent = parent;
        }

        public Session Parent { get; private set; }

        /// <summary>This session's instance of an object of the parent.</summary>
        public T GetNestedObject<T>(T obj) where T : PersistentBase
        {
            if (obj == null) return null;
            return (T)GetObjectByKey(obj.GetType(), obj.ClassInfo.KeyMember.GetValue(obj));
        }
    }
}
