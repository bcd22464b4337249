// Stand-in for DevExpress.Xpo.ExplicitLoadingAttribute (DevExpress.Xpo): accepted; the stand-in loads references
// with the objects that hold them.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class ExplicitLoadingAttribute : Attribute
    {
        public ExplicitLoadingAttribute() { }

        public ExplicitLoadingAttribute(int depth)
        {
            Depth = depth;
        }

        public int Depth { get; private set; }
    }
}
