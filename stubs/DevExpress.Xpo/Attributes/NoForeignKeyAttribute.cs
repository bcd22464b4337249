// Stand-in for DevExpress.Xpo.NoForeignKeyAttribute (DevExpress.Xpo): accepted; the stand-in creates no foreign keys.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class NoForeignKeyAttribute : Attribute
    {
    }
}
