// Stand-in for DevExpress.Xpo.NonPersistentAttribute (DevExpress.Xpo): a property that is not stored, or a class
// without its own table (its members are stored in the tables of the classes derived from it).
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, Inherited = false)]
    public sealed class NonPersistentAttribute : Attribute
    {
    }
}
