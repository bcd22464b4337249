// Stand-in for DevExpress.Xpo.MapInheritanceType (DevExpress.Xpo).
namespace DevExpress.Xpo
{
    public enum MapInheritanceType
    {
        /// <summary>The class's members are stored in the table of its parent class.</summary>
        ParentTable,
        /// <summary>The class has its own table, whose key column holds the key of the parent's row (the default).</summary>
        OwnTable
    }
}
