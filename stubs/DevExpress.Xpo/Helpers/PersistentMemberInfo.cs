// Stand-in part of DevExpress.Xpo: what the stand-in knows of one member of a persistent class (its column, its
// reference or association).
using System;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo.Helpers
{
    public sealed class PersistentMemberInfo
    {
        internal PersistentMemberInfo(PersistentClassInfo owner, PropertyInfo property)
        {
            Owner = owner;
            Property = property;
            Name = property.Name;
            MemberType = property.PropertyType;
            var persistent = property.GetCustomAttribute<PersistentAttribute>(true);
            ColumnName = persistent != null && !string.IsNullOrEmpty(persistent.MapTo) ? persistent.MapTo : property.Name;
            var key = property.GetCustomAttribute<KeyAttribute>(true);
            IsKey = key != null;
            AutoGenerate = key != null && key.AutoGenerate;
            var size = property.GetCustomAttribute<SizeAttribute>(true);
            Size = size != null ? size.Size : SizeAttribute.DefaultStringMappingFieldSize;
            var dbType = property.GetCustomAttribute<DbTypeAttribute>(true);
            DbTypeName = dbType != null ? dbType.DbColumnTypeName : null;
            var association = property.GetCustomAttribute<AssociationAttribute>(true);
            IsAssociation = association != null;
            AssociationName = association != null ? association.Name : null;
            AssociationUsesNameAsTable = association != null && association.UseAssociationNameAsIntermediateTableName;
            IsAggregated = property.GetCustomAttribute<AggregatedAttribute>(true) != null;
            var indexed = property.GetCustomAttribute<IndexedAttribute>(true);
            IsIndexed = indexed != null;
            IsUniqueIndex = indexed != null && indexed.Unique;
            CollectionElementType = PersistentClassInfo.GetCollectionElementType(MemberType);
            if (CollectionElementType == null && association != null && association.ElementType != null && !PersistentClassInfo.IsPersistentType(MemberType))
                CollectionElementType = association.ElementType;
            StorageType = Nullable.GetUnderlyingType(MemberType) ?? MemberType;
            if (StorageType.IsEnum) StorageType = Enum.GetUnderlyingType(StorageType);
        }

        public PersistentClassInfo Owner { get; private set; }

        public PropertyInfo Property { get; private set; }

        public string Name { get; private set; }

        public string ColumnName { get; private set; }

        public Type MemberType { get; private set; }

        /// <summary>The type of the stored value: the type without Nullable and enums as their numbers.</summary>
        public Type StorageType { get; private set; }

        public bool IsKey { get; private set; }

        public bool AutoGenerate { get; private set; }

        public int Size { get; private set; }

        public string DbTypeName { get; private set; }

        public bool IsAssociation { get; private set; }

        public string AssociationName { get; private set; }

        internal bool AssociationUsesNameAsTable { get; private set; }

        public bool IsAggregated { get; private set; }

        public bool IsIndexed { get; private set; }

        public bool IsUniqueIndex { get; private set; }

        /// <summary>The element type of an association collection, else null.</summary>
        public Type CollectionElementType { get; private set; }

        public bool IsCollection { get { return CollectionElementType != null; } }

        public bool IsReference { get { return !IsCollection && PersistentClassInfo.IsPersistentType(MemberType); } }

        /// <summary>The class of the referenced object, for a reference.</summary>
        public PersistentClassInfo ReferenceClass { get { return IsReference ? PersistentClassInfo.Get(MemberType) : null; } }

        /// <summary>The class whose table holds the column.</summary>
        public PersistentClassInfo TableOwner { get; internal set; }

        /// <summary>The member at the other end of the association (a collection, a reference or, many-to-many, a collection).</summary>
        public PersistentMemberInfo AssociatedMember
        {
            get
            {
                if (!IsAssociation) return null;
                if (_associated == null)
                {
                    var other = IsCollection ? PersistentClassInfo.Get(CollectionElementType) : ReferenceClass;
                    if (other == null) return null;
                    var candidates = other.Members.Concat(other.Collections).Where(m => m.IsAssociation && m != this
                        && (AssociationName != null ? m.AssociationName == AssociationName : m.AssociationName == null)).ToList();
                    _associated = candidates.FirstOrDefault(m => m.IsCollection
                                      ? m.CollectionElementType.IsAssignableFrom(Owner.ClassType) || Owner.ClassType.IsAssignableFrom(m.CollectionElementType)
                                      : m.MemberType.IsAssignableFrom(Owner.ClassType) || Owner.ClassType.IsAssignableFrom(m.MemberType))
                                  ?? candidates.FirstOrDefault();
                    if (_associated == null)
                        throw new InvalidOperationException("The association '" + AssociationName + "' of " + Owner.ClassType.Name + "." + Name + " has no other end in " + other.ClassType.Name + ".");
                }
                return _associated;
            }
        }
        private PersistentMemberInfo _associated;

        public bool IsManyToMany { get { return IsCollection && AssociatedMember != null && AssociatedMember.IsCollection; } }

        public object GetValue(object target)
        {
            return Property.GetValue(target, null);
        }

        public void SetValue(object target, object value)
        {
            Property.SetValue(target, value, null);
        }

        public override string ToString()
        {
            return Owner.ClassType.Name + "." + Name;
        }
    }
}
