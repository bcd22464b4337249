// Stand-in for DevExpress.Xpo.KeyAttribute (DevExpress.Xpo): the key property; AutoGenerate makes the database
// number it (auto-increment) or, for a Guid, the stand-in make a new one.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class KeyAttribute : Attribute
    {
        public KeyAttribute() { }

        public KeyAttribute(bool autoGenerate)
        {
            AutoGenerate = autoGenerate;
        }

        public bool AutoGenerate { get; set; }
    }
}
