// Stand-in for DevExpress.Xpo.DeferredDeletionAttribute (DevExpress.Xpo): deleted rows are kept and marked in
// GCRecord instead of being removed.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class DeferredDeletionAttribute : Attribute
    {
        public DeferredDeletionAttribute() : this(true) { }

        public DeferredDeletionAttribute(bool enabled)
        {
            Enabled = enabled;
        }

        public bool Enabled { get; private set; }
    }
}
