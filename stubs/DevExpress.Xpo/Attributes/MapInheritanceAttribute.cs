// Stand-in for DevExpress.Xpo.MapInheritanceAttribute (DevExpress.Xpo): where a derived class stores its members.
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class MapInheritanceAttribute : Attribute
    {
        public MapInheritanceAttribute(MapInheritanceType mapType)
        {
            MapType = mapType;
        }

        public MapInheritanceType MapType { get; private set; }
    }
}
