// Stand-in for DevExpress.Xpo.IndexedAttribute (DevExpress.Xpo): the column gets an index (Unique: a unique one).
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class IndexedAttribute : Attribute
    {
        public IndexedAttribute() { }

        public IndexedAttribute(params string[] additionalFields)
        {
            AdditionalFields = additionalFields;
        }

        public string[] AdditionalFields { get; private set; }

        public bool Unique { get; set; }

        public string Name { get; set; }
    }
}
