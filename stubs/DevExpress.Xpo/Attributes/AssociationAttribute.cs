// Stand-in for DevExpress.Xpo.AssociationAttribute (DevExpress.Xpo): joins the two ends of a relation by name: a
// reference and a collection (one-to-many) or two collections (many-to-many, through a link table).
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class AssociationAttribute : Attribute
    {
        public AssociationAttribute() { }

        public AssociationAttribute(string name)
        {
            Name = name;
        }

        public AssociationAttribute(string name, Type elementType) : this(name)
        {
            ElementType = elementType;
        }

        public AssociationAttribute(Type elementType)
        {
            ElementType = elementType;
        }

        public string Name { get; private set; }

        public Type ElementType { get; private set; }

        public bool UseAssociationNameAsIntermediateTableName { get; set; }
    }
}
