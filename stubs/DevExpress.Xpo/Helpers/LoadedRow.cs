// Stand-in part of DevExpress.Xpo: one row read for a persistent object: its class (from ObjectType), key, member
// values (references as the referenced keys) and OptimisticLockField.
using System.Collections.Generic;

namespace DevExpress.Xpo.Helpers
{
    internal sealed class LoadedRow
    {
        public PersistentClassInfo ClassInfo;
        public object Key;
        public readonly Dictionary<PersistentMemberInfo, object> Values = new Dictionary<PersistentMemberInfo, object>();
        public int? LockVersion;
    }
}
