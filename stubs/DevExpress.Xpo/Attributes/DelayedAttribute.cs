// Stand-in for DevExpress.Xpo.DelayedAttribute (DevExpress.Xpo): accepted; the stand-in loads the value with the rest
// of the row.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class DelayedAttribute : Attribute
    {
        public DelayedAttribute() { }

        public DelayedAttribute(string fieldName)
        {
            FieldName = fieldName;
        }

        public DelayedAttribute(bool updateModifiedOnly)
        {
            UpdateModifiedOnly = updateModifiedOnly;
        }

        public string FieldName { get; private set; }

        public bool UpdateModifiedOnly { get; private set; }
    }
}
