// Stand-in for DevExpress (DevExpress.Data), which no registry serves: written from the calls in 002.
namespace DevExpress.Data
{
    /// <summary>Sort direction of a column.</summary>
    public enum ColumnSortOrder { None, Ascending, Descending }
}
