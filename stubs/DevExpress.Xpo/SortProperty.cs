// Stand-in for DevExpress.Xpo.SortProperty, SortingCollection and DevExpress.Xpo.DB.SortingDirection (DevExpress.Xpo):
// the order in which an XPCollection loads its objects, property by property.
using System.Collections.Generic;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo.DB
{
    public enum SortingDirection
    {
        Ascending,
        Descending
    }
}

namespace DevExpress.Xpo
{
    public class SortProperty
    {
        public SortProperty(string propertyName, SortingDirection direction)
        {
            PropertyName = propertyName;
            Direction = direction;
        }

        public string PropertyName { get; private set; }

        public SortingDirection Direction { get; private set; }
    }

    public class SortingCollection : List<SortProperty>
    {
    }
}
