// Stand-in for DevExpress.Xpo.DB.Exceptions.LockingException (DevExpress.Xpo): the row of an object was changed or
// deleted by another session since it was read (its OptimisticLockField moved on).
using System;

namespace DevExpress.Xpo.DB.Exceptions
{
    [Serializable]
    public class LockingException : Exception
    {
        public LockingException()
            : base("Cannot persist the object. It was modified or deleted by another application.") { }

        public LockingException(string message) : base(message) { }
    }
}
