// Stand-in for DevExpress.Xpo.PersistentAliasAttribute (DevExpress.Xpo): a computed property (not stored); the
// expression is kept for its readers.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class PersistentAliasAttribute : Attribute
    {
        public PersistentAliasAttribute(string aliasExpression)
        {
            AliasExpression = aliasExpression;
        }

        public string AliasExpression { get; private set; }
    }
}
