// Stand-in for DevExpress.Xpo.Session (DevExpress.Xpo), continued: turning rows into objects and writing changes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Helpers;

namespace DevExpress.Xpo
{
    public partial class Session
    {
        private static readonly Dictionary<PersistentClassInfo, long> MemoryKeys = new Dictionary<PersistentClassInfo, long>();

        #region rows to objects

        /// <summary>
        /// Loads the objects of the class (or its derived classes) whose rows fit the criteria's database part, or whose
        /// keys are given. Objects already in the session keep their instance; their values are read again unless they
        /// have changes not yet written (or <paramref name="force"/>).
        /// </summary>
        internal List<PersistentBase> Load(PersistentClassInfo info, CriteriaOperator criteria, IList<object> keys, int top, bool force)
        {
            BeforeDatabaseAccess();
            var rows = Layer.Select(info, criteria, keys, top);
            var created = new List<PersistentBase>();
            var references = new List<Tuple<PersistentBase, PersistentMemberInfo, object>>();
            var result = new List<PersistentBase>();
            var refreshed = new List<PersistentBase>();
            foreach (var row in rows)
            {
                var identity = IdentityKey.Of(row.ClassInfo, row.Key);
                PersistentBase obj;
                if (_identityMap.TryGetValue(identity, out obj))
                {
                    if (!info.ClassType.IsInstanceOfType(obj)) continue;
                    if (force || !IsDirty(obj))
                    {
                        Apply(obj, row, references);
                        refreshed.Add(obj);
                    }
                }
                else
                {
                    if (!info.ClassType.IsAssignableFrom(row.ClassInfo.ClassType)) continue;
                    obj = Create(row.ClassInfo);
                    _identityMap[identity] = obj;
                    Apply(obj, row, references);
                    created.Add(obj);
                }
                result.Add(obj);
            }
            ResolveReferences(references);
            foreach (var obj in refreshed.Concat(created)) obj.IsLoading = false;
            foreach (var obj in created) obj.RaiseLoaded();
            return result;
        }

        private PersistentBase Create(PersistentClassInfo info)
        {
            var type = info.ClassType;
            var constructor = type.GetConstructors(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .FirstOrDefault(c => c.GetParameters().Length == 1 && c.GetParameters()[0].ParameterType.IsInstanceOfType(this));
            if (constructor == null)
                throw new InvalidOperationException("The persistent class " + type.FullName + " needs a constructor that takes the session (" + GetType().Name + ").");
            _constructingForLoad = true;
            try
            {
                return (PersistentBase)constructor.Invoke(new object[] { this });
            }
            finally
            {
                _constructingForLoad = false;
            }
        }

        private void Apply(PersistentBase obj, LoadedRow row, List<Tuple<PersistentBase, PersistentMemberInfo, object>> references)
        {
            obj.IsLoading = true;
            var snapshot = new Dictionary<PersistentMemberInfo, object>();
            foreach (var pair in row.Values)
            {
                var member = pair.Key;
                if (member.IsReference)
                {
                    var key = pair.Value == null ? null : IdentityKey.NormalizeKey(member.ReferenceClass.Root.KeyMember, pair.Value);
                    snapshot[member] = key;
                    if (key == null) member.SetValue(obj, null);
                    else references.Add(Tuple.Create(obj, member, key));
                }
                else
                {
                    member.SetValue(obj, pair.Value);
                    snapshot[member] = StoredValue(member, pair.Value);
                }
            }
            obj.Snapshot = snapshot;
            obj.LockVersion = row.LockVersion;
            obj.IsChanged = false;
            obj.IsNewObject = false;
        }

        private void ResolveReferences(List<Tuple<PersistentBase, PersistentMemberInfo, object>> references)
        {
            foreach (var group in references.GroupBy(r => r.Item2.ReferenceClass.Root).ToList())
            {
                var missing = group.Select(r => r.Item3).Distinct()
                    .Where(k => !_identityMap.ContainsKey(IdentityKey.Of(group.Key, k))).ToList();
                if (missing.Count > 0) Load(group.Key, null, missing, 0, false);
            }
            foreach (var r in references)
            {
                PersistentBase target;
                _identityMap.TryGetValue(IdentityKey.Of(r.Item2.ReferenceClass, r.Item3), out target);
                bool wasLoading = r.Item1.IsLoading;
                r.Item1.IsLoading = true;
                r.Item2.SetValue(r.Item1, target != null && r.Item2.MemberType.IsInstanceOfType(target) ? target : null);
                r.Item1.IsLoading = wasLoading;
            }
        }

        /// <summary>The value as stored: enums as numbers, references as keys.</summary>
        internal static object StoredValue(PersistentMemberInfo member, object value)
        {
            if (value == null) return null;
            if (member.IsReference)
            {
                var target = value as PersistentBase;
                return target == null ? null : IdentityKey.NormalizeKey(target.ClassInfo.Root.KeyMember, target.KeyValue);
            }
            if (value is Enum) return Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture);
            var bytes = value as byte[];
            if (bytes != null) return bytes.Clone();
            return value;
        }

        private static bool SameValue(object left, object right)
        {
            var a = left as byte[];
            var b = right as byte[];
            if (a != null && b != null) return a.SequenceEqual(b);
            return Equals(left, right);
        }

        private bool IsDirty(PersistentBase obj)
        {
            if (obj.IsChanged || _pendingSet.Contains(obj) || obj.Snapshot == null) return true;
            foreach (var member in obj.ClassInfo.Members)
            {
                object old;
                obj.Snapshot.TryGetValue(member, out old);
                if (!SameValue(old, StoredValue(member, member.GetValue(obj)))) return true;
            }
            return false;
        }

        #endregion

        #region writing

        /// <summary>Hook for ExplicitUnitOfWork, which opens its transaction on the first database access.</summary>
        internal virtual void BeforeDatabaseAccess() { }

        /// <summary>Writes the objects to save, the links and the deletions in one database transaction.</summary>
        internal void CommitPending()
        {
            foreach (var obj in _pending.ToList()) if (!obj.IsDeleted) obj.RaiseSaving();
            var toWrite = _pending.Where(o => !o.IsDeleted).ToList();
            if (_layer == null)
            {
                CommitInMemory(toWrite);
                return;
            }
            if (toWrite.Count == 0 && _deleted.Count == 0 && _linkChanges.Count == 0) return;
            BeforeDatabaseAccess();
            var inserted = new List<PersistentBase>();
            var oldKeys = new Dictionary<PersistentBase, object>();
            var newLocks = new Dictionary<PersistentBase, int?>();
            var deferred = new List<Tuple<PersistentBase, PersistentMemberInfo>>();
            var layer = Layer;
            layer.BeginTransaction();
            try
            {
                foreach (var obj in toWrite.Where(o => o.IsNewObject).ToList())
                    Insert(obj, inserted, oldKeys, newLocks, new HashSet<PersistentBase>(), deferred);
                foreach (var obj in toWrite.Where(o => !o.IsNewObject && !inserted.Contains(o)))
                    Update(obj, newLocks, null);
                foreach (var d in deferred)
                    Update(d.Item1, newLocks, d.Item2);
                foreach (var change in _linkChanges)
                {
                    if (change.First.IsNewObject && !inserted.Contains(change.First) || change.Second.IsNewObject && !inserted.Contains(change.Second))
                        continue;
                    layer.WriteLink(change.Link, change.First.KeyValue, change.Second.KeyValue, change.Add);
                }
                foreach (var obj in _deleted)
                {
                    int? lockVersion = obj.ClassInfo.OptimisticLocking ? (int?)((obj.LockVersion ?? 0) + 1) : null;
                    int count = layer.DeleteRow(obj.ClassInfo, obj.KeyValue, obj.ClassInfo.OptimisticLocking ? obj.LockVersion : null, lockVersion);
                    if (count == 0 && obj.ClassInfo.OptimisticLocking) throw new LockingException();
                }
                layer.CommitTransaction();
            }
            catch
            {
                layer.RollbackTransaction();
                foreach (var pair in oldKeys)
                {
                    pair.Key.IsLoading = true;
                    pair.Key.ClassInfo.KeyMember.SetValue(pair.Key, pair.Value);
                    pair.Key.IsLoading = false;
                }
                throw;
            }
            foreach (var obj in toWrite.Concat(inserted).Distinct())
            {
                obj.Snapshot = obj.ClassInfo.Members.ToDictionary(m => m, m => StoredValue(m, m.GetValue(obj)));
                int? version;
                if (newLocks.TryGetValue(obj, out version)) obj.LockVersion = version;
                obj.IsNewObject = false;
                obj.IsChanged = false;
                _identityMap[IdentityKey.Of(obj.ClassInfo, obj.KeyValue)] = obj;
                _newObjects.Remove(obj);
            }
            foreach (var obj in _deleted) _identityMap.Remove(IdentityKey.Of(obj.ClassInfo, obj.KeyValue));
            ClearPending();
            foreach (var obj in toWrite) obj.RaiseSaved();
        }

        private void Insert(PersistentBase obj, List<PersistentBase> inserted, Dictionary<PersistentBase, object> oldKeys, Dictionary<PersistentBase, int?> newLocks,
            HashSet<PersistentBase> visiting, List<Tuple<PersistentBase, PersistentMemberInfo>> deferred)
        {
            if (inserted.Contains(obj) || !obj.IsNewObject || obj.IsDeleted) return;
            visiting.Add(obj);
            var info = obj.ClassInfo;
            var values = new Dictionary<PersistentMemberInfo, object>();
            foreach (var member in info.Members)
            {
                if (member.IsKey) continue;
                var value = member.GetValue(obj);
                var target = value as PersistentBase;
                if (member.IsReference && target != null && target.IsNewObject && !inserted.Contains(target))
                {
                    if (visiting.Contains(target) || target.IsDeleted)
                    {
                        deferred.Add(Tuple.Create(obj, member));
                        values[member] = null;
                        continue;
                    }
                    Insert(target, inserted, oldKeys, newLocks, visiting, deferred);
                }
                values[member] = StoredValue(member, value);
            }
            var keyMember = info.KeyMember;
            object key = keyMember.GetValue(obj);
            bool generated = keyMember.AutoGenerate && keyMember.StorageType != typeof(Guid) && keyMember.StorageType != typeof(string);
            if (keyMember.AutoGenerate && keyMember.StorageType == typeof(Guid) && (key == null || (Guid)key == Guid.Empty))
            {
                oldKeys[obj] = key;
                key = Guid.NewGuid();
                SetKey(obj, key);
            }
            int? lockVersion = info.OptimisticLocking ? (int?)0 : null;
            var newKey = Layer.InsertRow(info, generated ? null : key, values, lockVersion);
            if (generated)
            {
                oldKeys[obj] = key;
                SetKey(obj, Convert.ChangeType(newKey, keyMember.StorageType, CultureInfo.InvariantCulture));
            }
            newLocks[obj] = lockVersion;
            inserted.Add(obj);
            visiting.Remove(obj);
        }

        private static void SetKey(PersistentBase obj, object key)
        {
            obj.IsLoading = true;
            obj.ClassInfo.KeyMember.SetValue(obj, key);
            obj.IsLoading = false;
        }

        private void Update(PersistentBase obj, Dictionary<PersistentBase, int?> newLocks, PersistentMemberInfo only)
        {
            var info = obj.ClassInfo;
            var changed = new Dictionary<PersistentMemberInfo, object>();
            foreach (var member in info.Members)
            {
                if (member.IsKey || only != null && member != only) continue;
                var value = StoredValue(member, member.GetValue(obj));
                object old = null;
                if (only == null && obj.Snapshot != null && obj.Snapshot.TryGetValue(member, out old) && SameValue(old, value)) continue;
                changed[member] = value;
            }
            if (changed.Count == 0) return;
            int? oldLock = null, newLock = null;
            if (info.OptimisticLocking)
            {
                int? current;
                oldLock = newLocks.TryGetValue(obj, out current) ? current : obj.LockVersion;
                newLock = (oldLock ?? 0) + 1;
            }
            int count = Layer.UpdateRow(info, obj.KeyValue, changed, oldLock, newLock);
            if (count == 0 && info.OptimisticLocking) throw new LockingException();
            if (info.OptimisticLocking) newLocks[obj] = newLock;
        }

        /// <summary>
        /// With no data layer, this stub stores nothing. A new object with a generated key gets
        /// either a Guid or the next number from a counter kept per root class for the whole
        /// process, starting at 1, and every object is then marked saved. XPO differs: it sends the
        /// changes to a data store.
        /// </summary>
        private void CommitInMemory(List<PersistentBase> toWrite)
        {
            foreach (var obj in toWrite.Where(o => o.IsNewObject))
            {
                var keyMember = obj.ClassInfo.KeyMember;
                if (keyMember.AutoGenerate)
                {
                    lock (MemoryKeys)
                    {
                        long next;
                        MemoryKeys.TryGetValue(obj.ClassInfo.Root, out next);
                        MemoryKeys[obj.ClassInfo.Root] = ++next;
                        SetKey(obj, keyMember.StorageType == typeof(Guid) ? (object)Guid.NewGuid() : Convert.ChangeType(next, keyMember.StorageType, CultureInfo.InvariantCulture));
                    }
                }
                obj.IsNewObject = false;
                _identityMap[IdentityKey.Of(obj.ClassInfo, obj.KeyValue)] = obj;
            }
            foreach (var obj in toWrite)
            {
                obj.IsChanged = false;
                obj.Snapshot = obj.ClassInfo.Members.ToDictionary(m => m, m => StoredValue(m, m.GetValue(obj)));
            }
            foreach (var obj in _deleted) _identityMap.Remove(IdentityKey.Of(obj.ClassInfo, obj.KeyValue));
            ClearPending();
            foreach (var obj in toWrite) obj.RaiseSaved();
        }

        private void ClearPending()
        {
            _pending.Clear();
            _pendingSet.Clear();
            _deleted.Clear();
            _linkChanges.Clear();
        }

        /// <summary>Forgets the changes not written: changed objects get their last read values back, deleted ones come back, new ones leave the session's lists.</summary>
        internal void DropPending()
        {
            foreach (var obj in _pending.Concat(_deleted).Concat(_identityMap.Values.Where(IsDirty)).Distinct().ToList())
            {
                if (obj.IsNewObject)
                {
                    _newObjects.Remove(obj);
                    continue;
                }
                obj.IsDeleted = false;
                if (obj.Snapshot != null) RestoreSnapshot(obj);
                obj.IsChanged = false;
                foreach (var collection in obj.AssociationCollections.Values) collection.Reset();
            }
            foreach (var change in _linkChanges)
            {
                foreach (var side in new[] { change.First, change.Second })
                    foreach (var collection in side.AssociationCollections.Values) collection.Reset();
            }
            foreach (var obj in _identityMap.Values)
                foreach (var collection in obj.AssociationCollections.Values.Where(c => c.IsLoaded && c.LoadedObjects.Any(o => o.IsNewObject)))
                    collection.Reset();
            ClearPending();
        }

        private void RestoreSnapshot(PersistentBase obj)
        {
            obj.IsLoading = true;
            try
            {
                foreach (var pair in obj.Snapshot)
                {
                    var member = pair.Key;
                    if (member.IsReference)
                    {
                        PersistentBase target = null;
                        if (pair.Value != null) _identityMap.TryGetValue(IdentityKey.Of(member.ReferenceClass, pair.Value), out target);
                        if (target == null && pair.Value != null && _layer != null) target = (PersistentBase)GetObjectByKey(member.MemberType, pair.Value);
                        member.SetValue(obj, target);
                    }
                    else if (!SameValue(StoredValue(member, member.GetValue(obj)), pair.Value))
                    {
                        var value = pair.Value is byte[] ? ((byte[])pair.Value).Clone() : pair.Value;
                        var type = Nullable.GetUnderlyingType(member.MemberType) ?? member.MemberType;
                        if (value != null && type.IsEnum) value = Enum.ToObject(type, value);
                        member.SetValue(obj, value);
                    }
                }
            }
            finally
            {
                obj.IsLoading = false;
            }
        }

        #endregion
    }
}
