// Stand-in for DevExpress.Xpo.Session (DevExpress.Xpo): loads persistent objects (one instance per row and session),
// tracks their changes and writes them. A plain Session writes an object when it is saved or deleted (unless a
// transaction is open); UnitOfWork keeps the changes until CommitChanges. Criteria are evaluated in memory over the
// loaded objects (simple conditions on the class's own columns are also sent to the database to load fewer rows).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;

namespace DevExpress.Xpo
{
    public partial class Session : IDisposable
    {
        [ThreadStatic]
        private static bool _constructingForLoad;

        private readonly SimpleDataLayer _layer;
        private readonly IDisposable[] _disposeOnDisconnect;
        private readonly Dictionary<IdentityKey, PersistentBase> _identityMap = new Dictionary<IdentityKey, PersistentBase>();
        /// <summary>Objects to write at the next commit, in the order they were made, changed or saved.</summary>
        private readonly List<PersistentBase> _pending = new List<PersistentBase>();
        private readonly HashSet<PersistentBase> _pendingSet = new HashSet<PersistentBase>();
        private readonly List<PersistentBase> _deleted = new List<PersistentBase>();
        private readonly List<LinkChange> _linkChanges = new List<LinkChange>();
        private readonly List<PersistentBase> _newObjects = new List<PersistentBase>();
        private bool _inTransaction;
        private bool _disconnected;

        public Session() : this(XpoDefault.DataLayer) { }

        public Session(IDataLayer layer, params IDisposable[] disposeOnDisconnect)
        {
            // Any other data layer is refused here, unlike the library's Session, which accepts
            // any IDataLayer implementation, such as a ThreadSafeDataLayer. A null layer is still
            // let through: lookups then fall back to the objects already held in the session, and
            // raw SQL throws through Layer.
            if (layer != null && !(layer is SimpleDataLayer))
                throw new ArgumentException("Only data layers made by XpoDefault.GetDataLayer are supported.", "layer");
            _layer = (SimpleDataLayer)layer;
            _disposeOnDisconnect = disposeOnDisconnect ?? new IDisposable[0];
        }

        public IDataLayer DataLayer { get { return _layer; } }

        public AutoCreateOption AutoCreateOption { get { return _layer != null ? _layer.AutoCreateOption : AutoCreateOption.None; } }

        /// <summary>True while the session has a database that answers.</summary>
        public bool IsConnected { get { return _layer != null && !_disconnected && _layer.IsConnected; } }

        /// <summary>The database connection of the data layer; the stand-in opens it again when it finds it closed.</summary>
        public IDbConnection Connection { get { return _layer != null ? _layer.Connection : null; } }

        public string ConnectionString { get { return _layer != null ? _layer.ConnectionString : null; } }

        public virtual bool InTransaction { get { return _inTransaction; } }

        internal SimpleDataLayer Layer
        {
            get
            {
                if (_layer == null) throw new InvalidOperationException("The session has no data layer: pass one from XpoDefault.GetDataLayer.");
                _disconnected = false;
                return _layer;
            }
        }

        #region connection

        public void Connect()
        {
            _disconnected = false;
            if (_layer != null) _layer.Open();
        }

        public virtual void Disconnect()
        {
            _disconnected = true;
            foreach (var d in _disposeOnDisconnect) d.Dispose();
        }

        public virtual void Dispose()
        {
            Disconnect();
        }

        /// <summary>Creates the missing tables and columns of the classes.</summary>
        public void UpdateSchema(params Type[] types)
        {
            if (_layer == null) return;
            Layer.UpdateSchema(types.Where(PersistentClassInfo.IsPersistentType).Select(PersistentClassInfo.Get));
        }

        #endregion

        #region loading

        internal static bool TakeLoadingFlag()
        {
            bool constructingForLoad = _constructingForLoad;
            _constructingForLoad = false;
            return constructingForLoad;
        }

        internal void RegisterNewObject(PersistentBase obj)
        {
            _newObjects.Add(obj);
            if (TracksNewObjects) AddPending(obj);
        }

        /// <summary>A unit of work writes the objects made in it; a plain session only those saved.</summary>
        internal virtual bool TracksNewObjects { get { return false; } }

        internal virtual bool TracksChanges { get { return false; } }

        public T GetObjectByKey<T>(object key)
        {
            return (T)GetObjectByKey(typeof(T), key, false);
        }

        public T GetObjectByKey<T>(object key, bool alwaysGetFromDb)
        {
            return (T)GetObjectByKey(typeof(T), key, alwaysGetFromDb);
        }

        public object GetObjectByKey(Type classType, object key)
        {
            return GetObjectByKey(classType, key, false);
        }

        public object GetObjectByKey(Type classType, object key, bool alwaysGetFromDb)
        {
            if (key == null) return null;
            var info = PersistentClassInfo.Get(classType);
            var identity = IdentityKey.Of(info, key);
            PersistentBase obj;
            if (!alwaysGetFromDb && _identityMap.TryGetValue(identity, out obj))
                return obj.IsDeleted || !classType.IsInstanceOfType(obj) ? null : obj;
            if (_layer == null) return null;
            var loaded = Load(info, null, new[] { identity.Key }, 0, alwaysGetFromDb);
            obj = loaded.FirstOrDefault();
            return obj != null && classType.IsInstanceOfType(obj) ? obj : null;
        }

        public T GetLoadedObjectByKey<T>(object key)
        {
            return (T)GetLoadedObjectByKey(typeof(T), key);
        }

        public object GetLoadedObjectByKey(Type classType, object key)
        {
            if (key == null) return null;
            PersistentBase obj;
            if (_identityMap.TryGetValue(IdentityKey.Of(PersistentClassInfo.Get(classType), key), out obj) && !obj.IsDeleted && classType.IsInstanceOfType(obj))
                return obj;
            return null;
        }

        public T FindObject<T>(CriteriaOperator criteria)
        {
            return GetObjects<T>(criteria, 1).FirstOrDefault();
        }

        public object FindObject(Type classType, CriteriaOperator criteria)
        {
            return GetObjects(PersistentClassInfo.Get(classType), criteria, 1).FirstOrDefault();
        }

        /// <summary>The objects of T (and its derived classes) that fit the criteria.</summary>
        internal List<T> GetObjects<T>(CriteriaOperator criteria, int top)
        {
            return GetObjects(PersistentClassInfo.Get(typeof(T)), criteria, top).Cast<T>().ToList();
        }

        internal List<PersistentBase> GetObjects(PersistentClassInfo info, CriteriaOperator criteria, int top)
        {
            IEnumerable<PersistentBase> candidates;
            if (_layer == null)
                candidates = _identityMap.Values.Concat(_newObjects).Distinct().Where(o => info.ClassType.IsInstanceOfType(o));
            else
                candidates = Load(info, criteria, null, 0, false);
            var result = candidates.Where(o => !o.IsDeleted && CriteriaEvaluator.Fit(criteria, o));
            if (top > 0) result = result.Take(top);
            return result.ToList();
        }

        internal IEnumerable<PersistentBase> LoadAssociation(PersistentBase owner, PersistentMemberInfo member)
        {
            var other = member.AssociatedMember;
            var elementInfo = PersistentClassInfo.Get(member.CollectionElementType);
            var result = new List<PersistentBase>();
            if (!member.IsManyToMany)
            {
                if (!owner.IsNewObject && _layer != null)
                    result.AddRange(Load(elementInfo, new BinaryOperator(new OperandProperty(other.Name), new OperandValue(owner), BinaryOperatorType.Equal), null, 0, false));
                var inSession = _identityMap.Values.Concat(_newObjects).Where(o => elementInfo.ClassType.IsInstanceOfType(o));
                result = result.Concat(inSession).Distinct()
                    .Where(o => !o.IsDeleted && ReferenceEquals(other.GetValue(o), owner)).ToList();
                return result;
            }
            var link = LinkTableInfo.Get(member);
            if (!owner.IsNewObject && _layer != null)
            {
                var keys = Layer.SelectLinkedKeys(link, member, owner.KeyValue);
                if (keys.Count > 0) result.AddRange(Load(elementInfo, null, keys, 0, false));
            }
            foreach (var change in _linkChanges.Where(c => c.Link == link))
            {
                var mine = change.Side(member, owner);
                if (mine == null) continue;
                if (change.Add) { if (!result.Contains(mine)) result.Add(mine); }
                else result.Remove(mine);
            }
            return result.Where(o => !o.IsDeleted).ToList();
        }

        /// <summary>
        /// This stub only starts enumerating each named member, one object at a time, and skips
        /// values that are not IEnumerable. The library's PreFetch instead loads the named
        /// collections and delayed members of all the given objects in batched queries.
        /// </summary>
        public void PreFetch(IEnumerable objects, params string[] properties)
        {
            foreach (var obj in objects.OfType<PersistentBase>())
                foreach (var name in properties)
                {
                    var value = obj.GetMemberValue(name) as IEnumerable;
                    if (value != null) value.GetEnumerator();
                }
        }

        public void Reload(object theObject)
        {
            var obj = theObject as PersistentBase;
            if (obj == null || obj.IsNewObject || _layer == null) return;
            RemovePending(obj);
            Load(obj.ClassInfo.Root, null, new[] { obj.KeyValue }, 0, true);
            foreach (var collection in obj.AssociationCollections.Values) collection.Reset();
        }

        public void DropIdentityMap()
        {
            _identityMap.Clear();
        }

        #endregion

        #region changes

        public bool IsNewObject(object theObject)
        {
            var obj = theObject as PersistentBase;
            return obj != null && obj.IsNewObject;
        }

        public bool IsObjectToSave(object theObject)
        {
            var obj = theObject as PersistentBase;
            return obj != null && _pendingSet.Contains(obj);
        }

        public bool IsObjectToDelete(object theObject)
        {
            var obj = theObject as PersistentBase;
            return obj != null && _deleted.Contains(obj);
        }

        internal void MarkChanged(PersistentBase obj)
        {
            obj.IsChanged = true;
            if (TracksChanges) AddPending(obj);
        }

        private void AddPending(PersistentBase obj)
        {
            if (_pendingSet.Add(obj)) _pending.Add(obj);
        }

        private void RemovePending(PersistentBase obj)
        {
            if (_pendingSet.Remove(obj)) _pending.Remove(obj);
        }

        public void Save(object theObject)
        {
            var obj = theObject as PersistentBase;
            if (obj == null || obj.IsDeleted) return;
            CheckSession(obj);
            AddPending(obj);
            if (!InTransaction) CommitPending();
        }

        public void Save(ICollection objects)
        {
            foreach (var o in objects.Cast<object>().ToList()) Save(o);
        }

        public void Delete(object theObject)
        {
            var obj = theObject as PersistentBase;
            if (obj == null || obj.IsDeleted) return;
            CheckSession(obj);
            DeleteCore(obj);
            if (!InTransaction) CommitPending();
        }

        public void Delete(ICollection objects)
        {
            foreach (var o in objects.Cast<object>().ToList()) Delete(o);
        }

        private void DeleteCore(PersistentBase obj)
        {
            obj.RaiseDeleting();
            foreach (var collection in obj.ClassInfo.Collections)
            {
                var items = LoadAssociation(obj, collection).ToList();
                foreach (var item in items)
                {
                    if (collection.IsManyToMany) OnAssociationCollectionChanged(obj, collection, item, false);
                    else if (collection.IsAggregated) { if (!item.IsDeleted) DeleteCore(item); }
                    else if (ReferenceEquals(collection.AssociatedMember.GetValue(item), obj)) collection.AssociatedMember.SetValue(item, null);
                }
            }
            foreach (var reference in obj.ClassInfo.Members.Where(m => m.IsReference && m.IsAggregated))
            {
                var target = reference.GetValue(obj) as PersistentBase;
                if (target != null && !target.IsDeleted) DeleteCore(target);
            }
            obj.IsDeleted = true;
            RemovePending(obj);
            if (obj.IsNewObject) _newObjects.Remove(obj);
            else if (!_deleted.Contains(obj)) _deleted.Add(obj);
            foreach (var reference in obj.ClassInfo.Members.Where(m => m.IsReference && m.IsAssociation))
            {
                var parent = reference.GetValue(obj) as PersistentBase;
                IAssociationCollection collection;
                if (parent != null && reference.AssociatedMember != null && parent.AssociationCollections.TryGetValue(reference.AssociatedMember.Name, out collection))
                    collection.Sync(obj, false);
            }
            obj.RaiseDeleted();
        }

        private void CheckSession(PersistentBase obj)
        {
            if (obj.Session != this)
                throw new InvalidOperationException("The object " + obj.GetType().Name + " belongs to another session.");
        }

        internal void OnAssociationReferenceChanged(PersistentBase child, PersistentMemberInfo reference, PersistentBase oldParent, PersistentBase newParent)
        {
            var collectionMember = reference.AssociatedMember;
            if (collectionMember == null || !collectionMember.IsCollection) return;
            IAssociationCollection collection;
            if (oldParent != null && oldParent.AssociationCollections.TryGetValue(collectionMember.Name, out collection)) collection.Sync(child, false);
            if (newParent != null && newParent.AssociationCollections.TryGetValue(collectionMember.Name, out collection)) collection.Sync(child, true);
        }

        internal void OnAssociationCollectionChanged(PersistentBase owner, PersistentMemberInfo member, PersistentBase item, bool add)
        {
            if (!member.IsManyToMany)
            {
                var reference = member.AssociatedMember;
                if (add) reference.SetValue(item, owner);
                else if (ReferenceEquals(reference.GetValue(item), owner)) reference.SetValue(item, null);
                return;
            }
            var link = LinkTableInfo.Get(member);
            var change = new LinkChange(link, member, owner, item, add);
            var opposite = _linkChanges.FirstOrDefault(c => c.SameLink(change));
            if (opposite != null) _linkChanges.Remove(opposite);
            if (opposite == null || opposite.Add == add) _linkChanges.Add(change);
            IAssociationCollection otherSide;
            if (item.AssociationCollections.TryGetValue(member.AssociatedMember.Name, out otherSide)) otherSide.Sync(owner, add);
            if (TracksChanges) AddPending(owner);
            else if (!InTransaction) CommitPending();
        }

        #endregion

        #region transactions

        public virtual void BeginTransaction()
        {
            _inTransaction = true;
        }

        public virtual void CommitTransaction()
        {
            CommitPending();
            _inTransaction = false;
        }

        public virtual void RollbackTransaction()
        {
            DropPending();
            _inTransaction = false;
        }

        public UnitOfWork BeginNestedUnitOfWork()
        {
            return new NestedUnitOfWork(this);
        }

        #endregion

        #region raw SQL

        public SelectedData ExecuteQuery(string sql)
        {
            return Layer.ExecuteQuery(sql, null, null);
        }

        public SelectedData ExecuteQuery(string sql, string[] parameterNames, object[] parameterValues)
        {
            return Layer.ExecuteQuery(sql, parameterNames, parameterValues);
        }

        public SelectedData ExecuteQuery(string sql, QueryParameterCollection parameters)
        {
            return Layer.ExecuteQuery(sql, ParameterNames(parameters), ParameterValues(parameters));
        }

        public int ExecuteNonQuery(string sql)
        {
            return Layer.ExecuteNonQuery(sql, null, null);
        }

        public int ExecuteNonQuery(string sql, string[] parameterNames, object[] parameterValues)
        {
            return Layer.ExecuteNonQuery(sql, parameterNames, parameterValues);
        }

        public int ExecuteNonQuery(string sql, QueryParameterCollection parameters)
        {
            return Layer.ExecuteNonQuery(sql, ParameterNames(parameters), ParameterValues(parameters));
        }

        public object ExecuteScalar(string sql)
        {
            return FirstValue(ExecuteQuery(sql));
        }

        public object ExecuteScalar(string sql, string[] parameterNames, object[] parameterValues)
        {
            return FirstValue(ExecuteQuery(sql, parameterNames, parameterValues));
        }

        public object ExecuteScalar(string sql, QueryParameterCollection parameters)
        {
            return FirstValue(ExecuteQuery(sql, parameters));
        }

        private static object FirstValue(SelectedData data)
        {
            var set = data.ResultSet.FirstOrDefault();
            return set != null && set.Rows.Length > 0 && set.Rows[0].Values.Length > 0 ? set.Rows[0].Values[0] : null;
        }

        private static string[] ParameterNames(QueryParameterCollection parameters)
        {
            return parameters == null ? null : Enumerable.Range(0, parameters.Count).Select(i => "@p" + i).ToArray();
        }

        private static object[] ParameterValues(QueryParameterCollection parameters)
        {
            return parameters == null ? null : parameters.Select(p => p.Value).ToArray();
        }

        #endregion
    }
}
