// Stand-in part of DevExpress.Xpo: the mapping of a persistent class. A class maps to a table named after it (or its
// [Persistent("name")]), its properties to columns, a reference to a column (named after the property) that holds the
// referenced object's key. A derived class has its own table whose key column (named as the root's key column)
// holds the key of the root row, unless [MapInheritance(ParentTable)] puts its columns in the parent's table. The
// root table also has ObjectType (the row's class in XPObjectType), OptimisticLockField and, with deferred deletion,
// GCRecord.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo.Helpers
{
    public sealed class PersistentClassInfo
    {
        public const string ObjectTypeColumn = "ObjectType";
        public const string OptimisticLockColumn = "OptimisticLockField";
        public const string GCRecordColumn = "GCRecord";

        private static readonly ConcurrentDictionary<Type, PersistentClassInfo> Cache = new ConcurrentDictionary<Type, PersistentClassInfo>();
        private static readonly Type[] FrameworkTypes = { typeof(PersistentBase), typeof(XPBaseObject), typeof(XPLiteObject), typeof(XPCustomObject), typeof(XPObject) };
        private static readonly object ScanLock = new object();

        private List<PersistentClassInfo> _descendants;

        private PersistentClassInfo(Type type)
        {
            ClassType = type;
        }

        public Type ClassType { get; private set; }

        /// <summary>The table that holds this class's own columns.</summary>
        public string TableName { get { return TableOwner._ownTableName; } }
        private string _ownTableName;

        public PersistentClassInfo BaseClass { get; private set; }

        public PersistentClassInfo Root { get; private set; }

        public bool IsRoot { get { return BaseClass == null; } }

        public MapInheritanceType MapType { get; private set; }

        /// <summary>The class whose table holds this class's columns (itself, or an ancestor for ParentTable).</summary>
        public PersistentClassInfo TableOwner { get; private set; }

        /// <summary>Persistent values and references, the inherited ones first; no collections.</summary>
        public IList<PersistentMemberInfo> Members { get; private set; }

        /// <summary>The members that this class adds to its ancestors.</summary>
        public IList<PersistentMemberInfo> OwnMembers { get; private set; }

        /// <summary>Association collections, inherited ones included.</summary>
        public IList<PersistentMemberInfo> Collections { get; private set; }

        public PersistentMemberInfo KeyMember { get; private set; }

        public bool OptimisticLocking { get { return Root._optimisticLocking; } }
        private bool _optimisticLocking;

        public bool DeferredDeletion { get { return Root._deferredDeletion; } }
        private bool _deferredDeletion;

        /// <summary>The classes from the root down to this one.</summary>
        public IList<PersistentClassInfo> Chain { get; private set; }

        public static bool IsPersistentType(Type type)
        {
            return type != null && typeof(PersistentBase).IsAssignableFrom(type) && !FrameworkTypes.Contains(type)
                && !type.IsDefined(typeof(NonPersistentAttribute), false) && !type.IsGenericTypeDefinition;
        }

        public static PersistentClassInfo Get(Type type)
        {
            if (!IsPersistentType(type))
                throw new InvalidOperationException("The type " + type + " is not a persistent class.");
            PersistentClassInfo info;
            if (Cache.TryGetValue(type, out info)) return info;
            lock (ScanLock)
            {
                if (Cache.TryGetValue(type, out info)) return info;
                info = new PersistentClassInfo(type);
                info.Build();
                Cache[type] = info;
                return info;
            }
        }

        internal static Type GetCollectionElementType(Type type)
        {
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(XPCollection<>))
                    return t.GetGenericArguments()[0] == typeof(object) ? null : t.GetGenericArguments()[0];
            return null;
        }

        private void Build()
        {
            Type baseType = ClassType.BaseType;
            while (baseType != null && !IsPersistentType(baseType)) baseType = baseType.BaseType;
            BaseClass = baseType != null ? Get(baseType) : null;
            Root = BaseClass != null ? BaseClass.Root : this;
            Chain = BaseClass != null ? new List<PersistentClassInfo>(BaseClass.Chain) { this } : new List<PersistentClassInfo> { this };

            var tableAttribute = ClassType.GetCustomAttributes(typeof(PersistentAttribute), false).Cast<PersistentAttribute>().FirstOrDefault();
            _ownTableName = tableAttribute != null && !string.IsNullOrEmpty(tableAttribute.MapTo) ? tableAttribute.MapTo : ClassType.Name;
            var mapAttribute = ClassType.GetCustomAttributes(typeof(MapInheritanceAttribute), false).Cast<MapInheritanceAttribute>().FirstOrDefault();
            MapType = BaseClass != null && mapAttribute != null ? mapAttribute.MapType : MapInheritanceType.OwnTable;
            TableOwner = MapType == MapInheritanceType.ParentTable ? BaseClass.TableOwner : this;

            var locking = ClassType.GetCustomAttributes(typeof(OptimisticLockingAttribute), true).Cast<OptimisticLockingAttribute>().FirstOrDefault();
            _optimisticLocking = locking != null && locking.Enabled;
            var deletion = ClassType.GetCustomAttributes(typeof(DeferredDeletionAttribute), true).Cast<DeferredDeletionAttribute>().FirstOrDefault();
            _deferredDeletion = deletion != null && deletion.Enabled;

            // The own members: those declared in this class and in the non-persistent classes between it and its
            // persistent base (for a root: down from PersistentBase, which gives XPObject its Oid).
            var own = new List<PersistentMemberInfo>();
            var collections = new List<PersistentMemberInfo>();
            var inherited = BaseClass != null ? new HashSet<string>(BaseClass.Members.Concat(BaseClass.Collections).Select(m => m.Name)) : new HashSet<string>();
            var declaring = new List<Type>();
            for (var t = ClassType; t != null && (BaseClass == null ? t != typeof(object) : t != BaseClass.ClassType); t = t.BaseType)
                declaring.Insert(0, t);
            foreach (var t in declaring)
            {
                bool framework = FrameworkTypes.Contains(t);
                foreach (var property in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    if (inherited.Contains(property.Name) || property.GetIndexParameters().Length > 0) continue;
                    var getter = property.GetGetMethod(true);
                    if (getter == null || getter.GetBaseDefinition().DeclaringType != getter.DeclaringType) continue;
                    if (property.IsDefined(typeof(NonPersistentAttribute), true) || property.IsDefined(typeof(PersistentAliasAttribute), true)) continue;
                    if (framework && !property.IsDefined(typeof(PersistentAttribute), true) && !property.IsDefined(typeof(KeyAttribute), true)) continue;
                    var member = new PersistentMemberInfo(this, property);
                    if (member.IsCollection)
                    {
                        if (member.IsAssociation) { collections.Add(member); inherited.Add(property.Name); }
                        continue;
                    }
                    if (property.GetSetMethod(true) == null) continue;
                    if (!member.IsReference && !IsStorable(member.StorageType)) continue;
                    member.TableOwner = TableOwner;
                    own.Add(member);
                    inherited.Add(property.Name);
                }
            }
            OwnMembers = own;
            Members = (BaseClass != null ? BaseClass.Members : Enumerable.Empty<PersistentMemberInfo>()).Concat(own).ToList();
            Collections = (BaseClass != null ? BaseClass.Collections : Enumerable.Empty<PersistentMemberInfo>()).Concat(collections).ToList();
            if (own.Count(m => m.IsKey) > 1)
                throw new InvalidOperationException("The persistent class " + ClassType.FullName + " has more than one [Key] (" + string.Join(", ", own.Where(m => m.IsKey)) + "); XPObject already has Oid.");
            KeyMember = BaseClass != null ? BaseClass.KeyMember : own.FirstOrDefault(m => m.IsKey);
            if (KeyMember == null)
                throw new InvalidOperationException("The persistent class " + ClassType.FullName + " has no key: mark a property with [Key].");
        }

        internal static bool IsStorable(Type type)
        {
            return type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
                || type == typeof(Guid) || type == typeof(byte[]) || type == typeof(TimeSpan);
        }

        /// <summary>The persistent classes derived from this one, in the assemblies loaded now.</summary>
        public IList<PersistentClassInfo> Descendants
        {
            get
            {
                if (_descendants == null)
                {
                    var found = new List<PersistentClassInfo>();
                    foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => a == ClassType.Assembly || References(a, ClassType.Assembly)))
                    {
                        Type[] types;
                        try { types = assembly.GetTypes(); }
                        catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                        foreach (var t in types)
                            if (t != ClassType && Deriva(t) && IsPersistentType(t)) found.Add(Get(t));
                    }
                    _descendants = found;
                }
                return _descendants;
            }
        }

        /// <summary>A type whose members name an assembly missing here (WPF's under Mono) can't be derived from a persistent class.</summary>
        private bool Deriva(Type t)
        {
            try { return ClassType.IsAssignableFrom(t); }
            catch (TypeLoadException) { return false; }
        }

        private static bool References(Assembly assembly, Assembly target)
        {
            if (assembly.IsDynamic) return false;
            var name = target.GetName().Name;
            return assembly.GetReferencedAssemblies().Any(r => r.Name == name);
        }

        /// <summary>Members stored in the table of <paramref name="tableOwner"/>, for this class and its descendants.</summary>
        internal IEnumerable<PersistentMemberInfo> ColumnsIn(PersistentClassInfo tableOwner, bool withDescendants)
        {
            var classes = withDescendants ? Chain.Concat(Descendants) : Chain;
            return classes.Where(c => c.TableOwner == tableOwner).SelectMany(c => c.OwnMembers).Where(m => !m.IsKey);
        }

        /// <summary>The classes that own a table on the way from the root to this class.</summary>
        internal IEnumerable<PersistentClassInfo> ChainTables
        {
            get { return Chain.Where(c => c.TableOwner == c); }
        }

        public PersistentMemberInfo FindMember(string name)
        {
            return Members.FirstOrDefault(m => m.Name == name) ?? Collections.FirstOrDefault(m => m.Name == name);
        }

        public override string ToString()
        {
            return ClassType.Name;
        }
    }
}
