// Stand-in for DevExpress.Xpo.SizeAttribute (DevExpress.Xpo): the length of a string column (Unlimited: a text
// column without limit). Strings without it are 100 characters long.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class SizeAttribute : Attribute
    {
        public const int DefaultStringMappingFieldSize = 100;
        public const int Unlimited = -1;

        public SizeAttribute(int size)
        {
            Size = size;
        }

        public int Size { get; private set; }
    }
}
