// Stand-in for DevExpress.Xpo.PersistentAttribute (DevExpress.Xpo): names the table of a class or the column of a
// property; on a property that has no setter it makes the property persistent.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class PersistentAttribute : Attribute
    {
        public PersistentAttribute() { }

        public PersistentAttribute(string mapTo)
        {
            MapTo = mapTo;
        }

        public string MapTo { get; private set; }
    }
}
