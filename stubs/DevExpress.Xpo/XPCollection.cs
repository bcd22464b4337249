// Stand-in for DevExpress.Xpo.XPCollection<T> (DevExpress.Xpo): the objects of a class that fit a criteria (loaded on
// first use or by Reload), or the objects of an association of an owner object. Adding to an association collection
// sets the object's reference to the owner (one-to-many) or links both (many-to-many).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Helpers;

namespace DevExpress.Xpo
{
    public class XPCollection<T> : IList<T>, IList, IAssociationCollection where T : class
    {
        private readonly List<T> _items = new List<T>();
        private readonly PersistentBase _owner;
        private readonly PersistentMemberInfo _member;
        private readonly IQueryable<T> _query;
        private CriteriaOperator _criteria;
        private bool _loaded;
        private readonly SortingCollection _sorting = new SortingCollection();

        public XPCollection() : this(XpoDefault.GetSession()) { }

        public XPCollection(Session session) : this(session, (CriteriaOperator)null) { }

        public XPCollection(Session session, CriteriaOperator criteria)
        {
            Session = session;
            _criteria = criteria;
        }

        /// <summary>The objects of a LINQ query over Query&lt;T&gt;(); its criteria is the query's Where.</summary>
        public XPCollection(Session session, IQueryable<T> query)
        {
            Session = session;
            var xpQuery = query as XPQuery<T>;
            if (xpQuery != null) _criteria = xpQuery.Criteria;
            else _query = query;
        }

        internal XPCollection(Session session, PersistentBase owner, PersistentMemberInfo member)
        {
            Session = session;
            _owner = owner;
            _member = member;
        }

        public Session Session { get; private set; }

        public CriteriaOperator Criteria
        {
            get { return _criteria; }
            set
            {
                _criteria = value;
                _loaded = false;
            }
        }

        public string CriteriaString
        {
            get { return CriteriaOperator.ToString(_criteria); }
            set { Criteria = CriteriaOperator.Parse(value); }
        }

        /// <summary>Loads at most this many objects (0: all).</summary>
        public int TopReturnedObjects { get; set; }

        public bool IsLoaded { get { return _loaded; } }

        /// <summary>The order of the loaded objects; TopReturnedObjects takes the first ones in that order.</summary>
        public SortingCollection Sorting { get { return _sorting; } }

        public void Reload()
        {
            _loaded = false;
            Load();
        }

        public void Load()
        {
            if (_loaded) return;
            _loaded = true;
            _items.Clear();
            try
            {
                if (_owner != null) _items.AddRange(Session.LoadAssociation(_owner, _member).Cast<T>());
                else if (_query != null) _items.AddRange(_query.ToList());
                else if (_sorting.Count == 0) _items.AddRange(Session.GetObjects<T>(_criteria, TopReturnedObjects));
                else
                {
                    // Every matching object is loaded and then sorted here in memory by
                    // GetMemberValue, and only then is TopReturnedObjects applied. XPO instead
                    // puts the sort order and the row limit into the SQL query it sends to the
                    // database.
                    IEnumerable<T> sorted = Sort(Session.GetObjects<T>(_criteria, 0));
                    _items.AddRange(TopReturnedObjects > 0 ? sorted.Take(TopReturnedObjects) : sorted);
                }
            }
            catch
            {
                _loaded = false;
                throw;
            }
        }

        private IEnumerable<T> Sort(IEnumerable<T> objects)
        {
            IOrderedEnumerable<T> sorted = null;
            foreach (var sort in _sorting)
            {
                var name = sort.PropertyName;
                Func<T, object> key = o => ((PersistentBase)(object)o).GetMemberValue(name);
                var descending = sort.Direction == DB.SortingDirection.Descending;
                if (sorted == null) sorted = descending ? objects.OrderByDescending(key) : objects.OrderBy(key);
                else sorted = descending ? sorted.ThenByDescending(key) : sorted.ThenBy(key);
            }
            return sorted;
        }

        private List<T> Items
        {
            get
            {
                Load();
                return _items;
            }
        }

        public int Count { get { return Items.Count; } }

        public T this[int index]
        {
            get { return Items[index]; }
            set { throw new NotSupportedException(); }
        }

        public int Add(T item)
        {
            if (item == null) throw new ArgumentNullException("item");
            Load();
            if (!_items.Contains(item))
            {
                _items.Add(item);
                if (_owner != null) Session.OnAssociationCollectionChanged(_owner, _member, (PersistentBase)(object)item, true);
            }
            return _items.IndexOf(item);
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items) Add(item);
        }

        public bool Remove(T item)
        {
            Load();
            if (!_items.Remove(item)) return false;
            if (_owner != null) Session.OnAssociationCollectionChanged(_owner, _member, (PersistentBase)(object)item, false);
            return true;
        }

        public bool Contains(T item)
        {
            return Items.Contains(item);
        }

        public int IndexOf(T item)
        {
            return Items.IndexOf(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            Items.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Items.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #region IList

        void ICollection<T>.Add(T item) { Add(item); }

        void ICollection<T>.Clear()
        {
            foreach (var item in Items.ToList()) Remove(item);
        }

        void IList<T>.Insert(int index, T item) { Add(item); }

        void IList<T>.RemoveAt(int index) { Remove(Items[index]); }

        bool ICollection<T>.IsReadOnly { get { return false; } }

        int IList.Add(object value) { return Add((T)value); }

        void IList.Clear() { ((ICollection<T>)this).Clear(); }

        bool IList.Contains(object value) { return value is T && Contains((T)value); }

        int IList.IndexOf(object value) { return value is T ? IndexOf((T)value) : -1; }

        void IList.Insert(int index, object value) { Add((T)value); }

        void IList.Remove(object value) { if (value is T) Remove((T)value); }

        void IList.RemoveAt(int index) { Remove(Items[index]); }

        bool IList.IsFixedSize { get { return false; } }

        bool IList.IsReadOnly { get { return false; } }

        object IList.this[int index]
        {
            get { return this[index]; }
            set { throw new NotSupportedException(); }
        }

        void ICollection.CopyTo(Array array, int index) { ((ICollection)Items).CopyTo(array, index); }

        bool ICollection.IsSynchronized { get { return false; } }

        object ICollection.SyncRoot { get { return this; } }

        #endregion

        #region IAssociationCollection

        PersistentMemberInfo IAssociationCollection.Member { get { return _member; } }

        IEnumerable<PersistentBase> IAssociationCollection.LoadedObjects { get { return _items.Cast<PersistentBase>(); } }

        void IAssociationCollection.Sync(PersistentBase item, bool add)
        {
            if (!_loaded) return;
            var typed = item as T;
            if (typed == null) return;
            if (add && !_items.Contains(typed)) _items.Add(typed);
            else if (!add) _items.Remove(typed);
        }

        void IAssociationCollection.Reset()
        {
            _loaded = false;
            _items.Clear();
        }

        #endregion
    }

    /// <summary>The untyped collection (an association whose element type its [Association] attribute names).</summary>
    public class XPCollection : XPCollection<object>
    {
        internal XPCollection(Session session, PersistentBase owner, PersistentMemberInfo member) : base(session, owner, member) { }
    }
}
