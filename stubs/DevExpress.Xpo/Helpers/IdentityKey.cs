// Stand-in part of DevExpress.Xpo: identifies a row within a session: the root class of its hierarchy and its key
// (converted to the key member's type, so 5 and 5L name the same row).
using System;
using System.Globalization;

namespace DevExpress.Xpo.Helpers
{
    /// <summary>
    /// Pairs hierarchy root with the key in the key member's storage type, so lookups through base
    /// or derived classes match; a persistent object as key yields its KeyValue.
    /// </summary>
    internal struct IdentityKey : IEquatable<IdentityKey>
    {
        public readonly PersistentClassInfo Root;
        public readonly object Key;

        private IdentityKey(PersistentClassInfo root, object key)
        {
            Root = root;
            Key = key;
        }

        public static IdentityKey Of(PersistentClassInfo info, object key)
        {
            return new IdentityKey(info.Root, NormalizeKey(info.Root.KeyMember, key));
        }

        public static object NormalizeKey(PersistentMemberInfo keyMember, object key)
        {
            if (key == null || key is DBNull) return null;
            var persistent = key as PersistentBase;
            if (persistent != null) key = persistent.KeyValue;
            var type = keyMember.StorageType;
            if (key.GetType() == type) return key;
            if (type == typeof(Guid)) return key is Guid ? key : new Guid(key.ToString());
            if (key is Enum) key = Convert.ChangeType(key, Enum.GetUnderlyingType(key.GetType()), CultureInfo.InvariantCulture);
            return Convert.ChangeType(key, type, CultureInfo.InvariantCulture);
        }

        public bool Equals(IdentityKey other)
        {
            return Root == other.Root && Equals(Key, other.Key);
        }

        public override bool Equals(object obj)
        {
            return obj is IdentityKey && Equals((IdentityKey)obj);
        }

        public override int GetHashCode()
        {
            return (Root != null ? Root.GetHashCode() * 397 : 0) ^ (Key != null ? Key.GetHashCode() : 0);
        }
    }
}
