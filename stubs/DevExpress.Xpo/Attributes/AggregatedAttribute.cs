// Stand-in for DevExpress.Xpo.AggregatedAttribute (DevExpress.Xpo): the objects of the collection (or the referenced
// object) belong to the owner and are deleted with it.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class AggregatedAttribute : Attribute
    {
    }
}
