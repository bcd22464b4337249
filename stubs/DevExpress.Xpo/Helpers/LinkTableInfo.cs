// Stand-in part of DevExpress.Xpo: the table that links the two collections of a many-to-many association. For
// PerfilXpo.Permisos and PermisoXpo.Perfiles (tables perfil and base_permiso) it is perfilperfiles_base_permisopermisos
// (lower case on MySQL): for each class, in the order of their names, its table and the column that holds its keys,
// which is named after the collection of the other class (Perfiles holds perfil keys). It also has OID and
// OptimisticLockField.
using System;
using System.Collections.Concurrent;

namespace DevExpress.Xpo.Helpers
{
    internal sealed class LinkTableInfo
    {
        private static readonly ConcurrentDictionary<PersistentMemberInfo, LinkTableInfo> Cache = new ConcurrentDictionary<PersistentMemberInfo, LinkTableInfo>();

        private LinkTableInfo(PersistentMemberInfo collection)
        {
            var other = collection.AssociatedMember;
            var first = string.Compare(collection.Owner.ClassType.Name, other.Owner.ClassType.Name, StringComparison.OrdinalIgnoreCase) <= 0 ? collection : other;
            var second = first == collection ? other : collection;
            FirstCollection = first;
            SecondCollection = second;
            FirstClass = first.Owner;
            SecondClass = second.Owner;
            // The column with the keys of the first class is named after the second class's collection (which lists
            // objects of the first class), and the other way round.
            FirstColumn = second.Name;
            SecondColumn = first.Name;
            TableName = collection.AssociationUsesNameAsTable && !string.IsNullOrEmpty(collection.AssociationName)
                ? collection.AssociationName
                : FirstClass.TableName + FirstColumn + "_" + SecondClass.TableName + SecondColumn;
        }

        public static LinkTableInfo Get(PersistentMemberInfo collection)
        {
            return Cache.GetOrAdd(collection, c =>
            {
                var other = c.AssociatedMember;
                LinkTableInfo existing;
                return Cache.TryGetValue(other, out existing) ? existing : new LinkTableInfo(c);
            });
        }

        public string TableName { get; private set; }

        public PersistentMemberInfo FirstCollection { get; private set; }

        public PersistentMemberInfo SecondCollection { get; private set; }

        public PersistentClassInfo FirstClass { get; private set; }

        public PersistentClassInfo SecondClass { get; private set; }

        /// <summary>Holds the keys of FirstClass.</summary>
        public string FirstColumn { get; private set; }

        /// <summary>Holds the keys of SecondClass.</summary>
        public string SecondColumn { get; private set; }

        /// <summary>True when the objects of <paramref name="collection"/>'s owner are in the first column.</summary>
        public bool OwnerIsFirst(PersistentMemberInfo collection)
        {
            return collection == FirstCollection;
        }
    }
}
