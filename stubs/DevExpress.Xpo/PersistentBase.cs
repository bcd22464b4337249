// Stand-in for DevExpress.Xpo.PersistentBase (DevExpress.Xpo): the base of persistent objects. An object belongs to
// the session it was made in; SetPropertyValue tells the session of a change, Save/Delete/Reload go to the session,
// GetCollection gives the association collections.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.Helpers;

namespace DevExpress.Xpo
{
    [NonPersistent]
    [OptimisticLocking(true)]
    public abstract class PersistentBase : INotifyPropertyChanged
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        internal readonly Dictionary<string, IAssociationCollection> AssociationCollections = new Dictionary<string, IAssociationCollection>();

        static PersistentBase()
        {
            CriteriaFormatter.KeyOfObject = o => o is PersistentBase ? ((PersistentBase)o).KeyValue : null;
        }

        protected PersistentBase(Session session)
        {
            Session = session ?? XpoDefault.GetSession();
            ClassInfo = PersistentClassInfo.Get(GetType());
            if (Session.TakeLoadingFlag())
            {
                IsLoading = true;
                return;
            }
            IsNewObject = true;
            Session.RegisterNewObject(this);
            AfterConstruction();
        }

        protected PersistentBase() : this(null) { }

        [Browsable(false)]
        public Session Session { get; private set; }

        [Browsable(false)]
        public PersistentClassInfo ClassInfo { get; private set; }

        [Browsable(false)]
        public bool IsLoading { get; internal set; }

        [Browsable(false)]
        public bool IsDeleted { get; internal set; }

        [Browsable(false)]
        public object This { get { return this; } }

        internal bool IsNewObject { get; set; }

        internal bool IsChanged { get; set; }

        /// <summary>The stored column values as last read or written (by member), for finding changes.</summary>
        internal Dictionary<PersistentMemberInfo, object> Snapshot { get; set; }

        internal int? LockVersion { get; set; }

        internal object KeyValue { get { return ClassInfo.KeyMember.GetValue(this); } }

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void AfterConstruction() { }

        protected virtual void OnSaving() { }

        protected virtual void OnSaved() { }

        protected virtual void OnDeleting() { }

        protected virtual void OnDeleted() { }

        protected virtual void OnLoaded() { }

        internal void RaiseSaving() { OnSaving(); }

        internal void RaiseSaved() { OnSaved(); }

        internal void RaiseDeleting() { OnDeleting(); }

        internal void RaiseDeleted() { OnDeleted(); }

        internal void RaiseLoaded() { OnLoaded(); }

        public virtual void Save()
        {
            Session.Save(this);
        }

        public virtual void Delete()
        {
            Session.Delete(this);
        }

        public virtual void Reload()
        {
            Session.Reload(this);
        }

        protected virtual void OnChanged(string propertyName, object oldValue, object newValue)
        {
            if (!IsLoading)
            {
                Session.MarkChanged(this);
                var member = ClassInfo.FindMember(propertyName);
                if (member != null && member.IsReference && member.IsAssociation)
                    Session.OnAssociationReferenceChanged(this, member, oldValue as PersistentBase, newValue as PersistentBase);
            }
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnChanged(string propertyName)
        {
            OnChanged(propertyName, null, null);
        }

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue)) return false;
            T oldValue = propertyValueHolder;
            propertyValueHolder = newValue;
            OnChanged(propertyName, oldValue, newValue);
            return true;
        }

        protected bool SetPropertyValue<T>(string propertyName, T newValue)
        {
            object old;
            _values.TryGetValue(propertyName, out old);
            if (old is T && EqualityComparer<T>.Default.Equals((T)old, newValue) || old == null && newValue == null) return false;
            _values[propertyName] = newValue;
            OnChanged(propertyName, old, newValue);
            return true;
        }

        protected bool SetPropertyValue(string propertyName, object newValue)
        {
            return SetPropertyValue<object>(propertyName, newValue);
        }

        protected T GetPropertyValue<T>(string propertyName)
        {
            object value;
            return _values.TryGetValue(propertyName, out value) && value is T ? (T)value : default(T);
        }

        protected object GetPropertyValue(string propertyName)
        {
            object value;
            return _values.TryGetValue(propertyName, out value) ? value : null;
        }

        /// <summary>The collection of the association member <paramref name="propertyName"/>, loaded on first use.</summary>
        protected XPCollection<T> GetCollection<T>(string propertyName) where T : class
        {
            IAssociationCollection collection;
            if (!AssociationCollections.TryGetValue(propertyName, out collection))
            {
                var member = ClassInfo.FindMember(propertyName);
                if (member == null || !member.IsCollection)
                    throw new InvalidOperationException(GetType().Name + "." + propertyName + " is not an association collection ([Association] on an XPCollection<T> property).");
                collection = new XPCollection<T>(Session, this, member);
                AssociationCollections[propertyName] = collection;
            }
            return (XPCollection<T>)collection;
        }

        /// <summary>The untyped collection of the association member <paramref name="propertyName"/> ([Association] with its element type).</summary>
        protected XPCollection GetCollection(string propertyName)
        {
            IAssociationCollection collection;
            if (!AssociationCollections.TryGetValue(propertyName, out collection))
            {
                var member = ClassInfo.FindMember(propertyName);
                if (member == null || !member.IsCollection)
                    throw new InvalidOperationException(GetType().Name + "." + propertyName + " is not an association collection ([Association] with its element type on an XPCollection property).");
                collection = new XPCollection(Session, this, member);
                AssociationCollections[propertyName] = collection;
            }
            return (XPCollection)collection;
        }

        public object GetMemberValue(string propertyName)
        {
            return CriteriaEvaluator.GetPath(this, propertyName);
        }

        public void SetMemberValue(string propertyName, object newValue)
        {
            var member = ClassInfo.FindMember(propertyName);
            // A name that is not a member throws InvalidOperationException in this stub, whereas
            // XPO's member lookup throws PropertyMissingException.
            if (member == null) throw new InvalidOperationException(GetType().Name + " has no member " + propertyName + ".");
            member.SetValue(this, newValue);
        }
    }
}
